/*
 * Extends the base host-type info with WPF-only data for one Revit host type: the type itself, a
 * curtain-wall visibility flag and a small preview image. The constructor asks Revit for a 256×256
 * preview bitmap, turns its GDI handle into a WPF BitmapSource scaled to 32×32, then frees the
 * handle and disposes the bitmap. Only CurtainWallCenterlineIsInCoreLayer and base members are
 * serialized; the rest are XmlIgnore.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.DB;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using SeldaNix.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class HostObjAttributesInfoExtended : HostObjAttributesInfoBase
    {
        /// <summary>
        /// Frees the HBITMAP made by GetHbitmap, which garbage collection does not release.
        /// </summary>
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(nint hObject);

        [XmlIgnore]
        public BitmapSource PreviewImage { get; set; }

        public HostObjAttributesInfoExtended()
        {
        }

        [XmlIgnore]
        public HostObjAttributes FrameHostType { get; set; }

        [XmlIgnore]
        public Visibility IsCurtainWallSettingsVisible 
        {
            get
            {
                // Only a WallType whose Kind is Curtain shows the settings; any other host type,
                // or a null one, collapses them.
                if (FrameHostType is WallType wt && wt.Kind == WallKind.Curtain)
                    return Visibility.Visible;

                return Visibility.Collapsed;
            }
        }

        public bool CurtainWallCenterlineIsInCoreLayer { get; set; }

        public HostObjAttributesInfoExtended(
            HostObjAttributes frameHostType, 
            bool curtainWallCenterlineIsInCoreLayer) : base(frameHostType)
        {
            CurtainWallCenterlineIsInCoreLayer = curtainWallCenterlineIsInCoreLayer;
            FrameHostType = frameHostType;
            var bitmap = frameHostType.GetPreviewImage(new System.Drawing.Size(256, 256));

            // If Revit returns no preview, PreviewImage stays null.
            if (bitmap != null)
            {
                var hBitmap = bitmap.GetHbitmap();
                PreviewImage = Imaging.CreateBitmapSourceFromHBitmap(
                    hBitmap,
                    IntPtr.Zero,
                    Int32Rect.Empty,
                    BitmapSizeOptions.FromWidthAndHeight(32, 32));
                // Runs only after the BitmapSource has been built from the handle.
                DeleteObject(hBitmap);
                bitmap.Dispose();
            }
      
        }
    }
}
