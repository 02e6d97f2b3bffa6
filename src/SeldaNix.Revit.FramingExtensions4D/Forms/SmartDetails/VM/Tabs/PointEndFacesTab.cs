/*
 * A tab view model that passes its weak add and remove callbacks and its enable checks to the
 * mouse-move image tab base, then sets its tag and its inner image from the assembly's resources.
 */
using System.Runtime.InteropServices;

using SeldaNix.CommonControls.UI.TreeConfiguration.Classes;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.Wpf.Extensions.EventsHandlers.WeakAction;

namespace SeldaNix.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Tabs;

public class PointEndFacesTab : MouseMoveChangeImageTabBase
{
    /// <summary>
    /// Imports the GDI DeleteObject function, which frees a GDI object handle such as a bitmap
    /// handle and returns true on success.
    /// </summary>
    [DllImport("gdi32.dll")]
    public static extern bool DeleteObject(nint hObject);
    /// <inheritdoc />
    public PointEndFacesTab(WeakAction<TreeViewTabProviderWithAddRemove> addTabAction, WeakAction<TreeViewTabProviderWithAddRemove> removeTabAction, WeakFunc<bool> canAddTab, WeakFunc<bool> canRemoveTab)
        : base(addTabAction, removeTabAction, canAddTab, canRemoveTab)
    {
        TAG = "PointEndFacesTab";
        // The pack URI points into this assembly's Tabs image folder, and only the file name goes
        // through LocalizedFileNameProvider.
        TabInnerImage = "pack://application:,,,/SeldaNix.Revit.FramingExtensions4D;component\\Forms\\SmartDetails\\Resources\\Images\\Tabs\\" + LocalizedFileNameProvider.GetLocalizedFileName("PointEndFacesTree_Tab1_2D_X.png");
    }
}
