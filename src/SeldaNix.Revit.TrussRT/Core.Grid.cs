using System.Windows.Forms;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using SeldaNix.ProgressBar;
using SeldaNix.Revit.Extentions.Utilities;

namespace SeldaNix.Revit.TrussRT
{
    public partial class Core
    {
        private const string FAMILY_GRID_LEFTPART = "TrussRT 3D Grid";

        private readonly UIApplication uiApp;

        public Core(UIApplication uiApp)
        {
            this.uiApp = uiApp;
        }

        private void Modify3DGrid(FamilyInstance grid, bool auto, string trussmode)
        {
            Progress.Close();
            if (grid == null)
            {
                MessageBoxUtilities.ShowMessage1("Please select a 3D grid.", MessageBoxIcon.Warning, true, false);
                return;
            }

            using (Transaction transaction = new Transaction(grid.Document, "Modify 3D grid"))
            {
                transaction.Start();
                grid.LookupParameter("Auto").Set(auto ? 1 : 0);
                grid.LookupParameter("TrussMode").Set(trussmode);
                transaction.Commit();
            }
        }
    }
}
