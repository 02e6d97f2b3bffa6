/*
 * Holds a named configuration record identified by a GUID string, carrying a configuration type
 * and a structural material, in a form XmlSerializer can read and write through the parameterless
 * constructors. The display name is not persisted, so after a round trip DisplayName falls back to
 * Name. GetNone builds the placeholder "none" entry with GUID "-1", type NONE and material
 * Undefined, captioned by the enum description. The smart-walls subclass adds an API thickness
 * that is also kept out of XML and defaults to -1.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Interop;
using System.Xml.Serialization;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.Revit.FramingExtensions4D.Classes;
using SeldaNix.Revit.FramingExtensions4D.FrameHost.HostObjAttributes;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBase
    {
        private string _name;
        private string _displayName;
        private string _guid;
        private Config.ConfigurationType _ct;

        public Config.ConfigurationType Ct { 
             get=>_ct;
            set => _ct = value;
        }

        public string Name { get => _name; set => _name = value; }
        [XmlIgnore]
        public string DisplayName { get => string.IsNullOrWhiteSpace(_displayName) ? Name : _displayName; set => _displayName = value; }
        public string Guid { get => _guid; set => _guid = value; }
       
        
        
        /// <summary>
        /// Public field, so XmlSerializer persists it; instances built by the parameterless
        /// constructor keep Wood unless the XML sets it.
        /// </summary>
        public StructuralMaterialType StrMaterialType = StructuralMaterialType.Wood;

        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(
            string name, 
            string guid, 
            Config.ConfigurationType configurationType, 
            int structuralMaterialType,
            string displayName = null)
        {
            _name = name;
            _guid = guid ;
            Ct = configurationType;

            try
            {
                // An integer-to-enum cast does not check range, so any int, for example 99, is
                // stored as given.
                StrMaterialType = (StructuralMaterialType)structuralMaterialType;
            }
            catch
            {
               
            }

            // Passing null, the default, makes DisplayName report Name.
            _displayName = displayName;
        }

        public static FrameConfigurationBase GetNone() => new FrameConfigurationBase(GetNoneString(), "-1", Config.ConfigurationType.NONE, (int)StructuralMaterialType.Undefined, null);

        public static string GetNoneString() => EnumHellper.GetDescription(Config.ConfigurationType.NONE);
    }
    
    
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// XmlIgnore means a deserialized instance always has -1 here; only the full constructor
        /// sets a real thickness.
        /// </summary>
        [XmlIgnore]
        public double ThicknessApi = -1;

        public FrameConfigurationBaseSmartWalls()
        {
        }

        public FrameConfigurationBaseSmartWalls(
            string name,
            string guid, 
            Config.ConfigurationType configurationType,
            int structuralMaterialType,
            double thicknessApi) : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }
    }
}
