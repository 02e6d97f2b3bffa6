using System;
using System.IO;
using Autodesk.Revit.UI;
using SeldaNix.Utilities.AppDomainUtils;
using SeldaNix.Utilities.Properties;
using SeldaNix.Wpf.Preload;

namespace SeldaNix.Revit.TrussRT
{
    public class App : IExternalApplication
    {
        public Result OnStartup(UIControlledApplication application)
        {
            ConfigAppDomain.InitAppDomain(ConfigAppDomain.GetDesiredLanguage(), Resources.ApplicationData_ProductE69,
                Resources.ApplicationData_SubProductE69, ConfigAppDomain.GetHelpUrl(), "TrussRT");

            string libraryPath = Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "Library");
            ApplicationData.SetLibraryPaths(application, "TrussRT", libraryPath);

            try
            {
                Preloader.Load();
            }
            catch (Exception)
            {
            }

            return Result.Succeeded;
        }

        public Result OnShutdown(UIControlledApplication application)
        {
            return Result.Succeeded;
        }
    }
}
