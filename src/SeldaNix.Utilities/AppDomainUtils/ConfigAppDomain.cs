/*
 * Stores string settings for the add-in in named data slots of the current AppDomain, so any code
 * in that domain can read what other code stored there. SetValue and GetValue wrap
 * AppDomain.SetData and GetData, swallow errors and fall back to a default; the other members are
 * thin accessors over fixed keys. InitAppDomain fills the language, help URL, product and
 * subproduct slots that ApplicationData reads when it builds paths. The IsWoodFramingClt and
 * IsSmartDocumentation checks compare those stored names, and because values are read fresh on
 * every call, later writes take effect at once.
 */
using System;
using System.Collections.Generic;

using Ac.Gui.Controls;
using Ac.Products;

using SeldaNix.ProgressBar;

namespace SeldaNix.Utilities.AppDomainUtils
{
    public class ConfigAppDomain
    {
        /// <summary>
        /// Reads the LibraryPathFull key, which is separate from the LibraryPath key that
        /// SetComponentLibaryPath writes.
        /// </summary>
        public static string GetComponentLibaryPathToMetricOrImperial()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.LibraryPathFull", "");
        }

        public static void SetComponentLibaryPath(string path)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE69.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPath()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.LibraryPath", "");
        }

        public static void SetComponentLibaryPathDomain(string path)
        {
            try
            {
                SetValue("SeldaNix.Domain.LibraryPath", path);
            }
            catch
            {
            }
        }

        public static string GetComponentLibaryPathDomain()
        {
            try
            {
                return GetValue("SeldaNix.Domain.LibraryPath", "");
            }
            catch
            {
            }

            return "";
        }

        public static string GetComponentDataFolderPathDomain()
        {
            try
            {
                return GetValue("Ac.Domain.DataFolderPath", "");
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Stores the string in the domain's data table under code, replacing any earlier value
        /// with the same code; failures are ignored.
        /// </summary>
        public static void SetValue(string code, string value)
        {
            try
            {
                AppDomain.CurrentDomain.SetData(code, value);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the stored object's ToString, or defaulValue when nothing is stored under code,
        /// null was stored, or the lookup throws.
        /// </summary>
        public static string GetValue(string code, string defaulValue)
        {
            try
            {
                var value = AppDomain.CurrentDomain.GetData(code);
                if (value != null)
                {
                    return value.ToString();
                }
                return defaulValue;
            }
            catch
            {
            }

            return defaulValue;
        }

        /// <summary>
        /// True when either subproduct key holds exactly DOCUMENTATION; the comparison is ordinal
        /// and case-sensitive.
        /// </summary>
        public static bool IsSmartDocumentation()
        {
            if (GetValue("ApplicationData_SubProductE69", "") == "DOCUMENTATION")
            {
                return true;
            }
            if (GetValue("ApplicationData_SubProductE69CLT", "") == "DOCUMENTATION")
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Checks only the main subproduct key, for exactly CLT or OAK.
        /// </summary>
        public static bool IsWoodFramingClt()
        {
            if(GetValue("ApplicationData_SubProductE69", "") == "CLT" || GetValue("ApplicationData_SubProductE69", "") == "OAK")
            {
                return true;
            }

            return false;
        }

        public static bool IsWoodFramingCltOrSmartDocumentation()
        {
            if (IsWoodFramingClt())
            {
                return true;
            }
            if (IsSmartDocumentation())
            {
                return true;
            }
                
            return false;
        }

        /// <summary>
        /// Stores the four values, hides the progress cancel button and clears the active function.
        /// Call it before ApplicationData resolves paths so the product and subproduct slots hold
        /// the intended names. SetValue swallows its own errors, so if HideCancelButton throws, the
        /// outer catch skips only the reset of the active function.
        /// </summary>
        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE69, string ApplicationData_SubProductE69, string HelpURL)
        {
            try
            {
                SetValue("PelreLiaRevitBidExtentionsE69.LocalizationLanguage", LocalizationLanguage);
                SetValue("PelreLiaRevitBidExtentionsE69.HelpURL", HelpURL);
                SetValue("ApplicationData_ProductE69", ApplicationData_ProductE69);
                SetValue("ApplicationData_SubProductE69", ApplicationData_SubProductE69);

                Progress.HideCancelButton();

                SetValue("PelreLiaRevitBidExtentionsE69.ActiveFunction", "");
            }
            catch(Exception)
            {

            }
        }

        public static void InitAppDomain(string LocalizationLanguage, string ApplicationData_ProductE69, string ApplicationData_SubProductE69, string HelpURL, string ComponentDisplayName)
        {
            InitAppDomain(LocalizationLanguage, ApplicationData_ProductE69, ApplicationData_SubProductE69, HelpURL);

            SetComponentDisplayName(ComponentDisplayName);
        }

        public static void SetComponentDisplayName(string ComponentDisplayName)
        {
            SetValue("PelreLiaRevitBidExtentionsE69.ComponentDisplayName", ComponentDisplayName);
        }

        public static void SetComponentName(string componentName)
        {
            SetValue("PelreLiaRevitBidExtentionsE69.ComponentName", componentName);
        }

        public static string GetComponentDisplayName()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.ComponentDisplayName", "");
        }

        public static void SetActiveFunction(string value)
        {
            SetValue("PelreLiaRevitBidExtentionsE69.ActiveFunction", value);
        }

        public static string GetActiveFunction()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.ActiveFunction", "");
        }

        public static string GetComponentName()
        {
            // Falls back to tools4revit when no component name has been stored.
            return GetValue("PelreLiaRevitBidExtentionsE69.ComponentName", "tools4revit");
        }

        public static void SetDisplayVersion(string displayVersion)
        {
            SetValue("PelreLiaRevitBidExtentionsE69.DisplayVersion", displayVersion);
        }

        public static string GetDisplayVersion()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.DisplayVersion", "");
        }

        public static void SetComponentProgramDataForlder(string programDataForlder)
        {
            SetValue("PelreLiaRevitBidExtentionsE69.ProgramDataForlder", programDataForlder);
        }

        public static string GetComponentProgramDataForlder()
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.ProgramDataForlder", "");
        }


        /// <summary>
        /// Opens the stored help URL if one is set; a missing or empty URL does nothing, and launch
        /// errors are ignored.
        /// </summary>
        public static  void ShowHelp()
        {
            try
            {
                var helpURL = GetHelpUrl();
                if(!string.IsNullOrEmpty(helpURL))
                {
                    HttpLinkLauncher.OpenLink(helpURL);
                }
            }
            catch (Exception)
            {

            }
        }

        public static string GetHelpUrl(string defaultValue = "")
        {
            return GetValue("PelreLiaRevitBidExtentionsE69.HelpURL", defaultValue);
        }

        public static void SetComponentLibraryUnitType(string unitType)
        {
            try
            {
                SetValue("Ac.RevitTRME.Extentions.LibraryUnitType", unitType);
            }
            catch
            {
            }
        }

        public static string GetComponentLibraryUnitType()
        {
            try
            {
                return GetValue("Ac.RevitTRME.Extentions.LibraryUnitType", "");
            }
            catch
            {
            }

            return "";
        }

        /// <summary>
        /// Looks for a parameter keyed AppGuid and reads the setting named by its value plus
        /// HelpUrl; for a value abc the key is abcHelpUrl. Returns empty when the parameter, its
        /// value or the setting is missing, or when Parameters is not a List of Parameter and the
        /// cast throws.
        /// </summary>
        public static string GetHelpAdress(Component component)
        {
            try
            {
                var parAppGuid = ((List<Parameter>)component.Parameters).Find(x => x.Key == "AppGuid");
                if (parAppGuid != null && !string.IsNullOrWhiteSpace(parAppGuid.Value))
                {
                    string url = GetValue(parAppGuid.Value + "HelpUrl", "");

                    if (!string.IsNullOrWhiteSpace(url))
                    {
                        return url;
                    }
                }
            }
            catch
            {
            }

            return string.Empty;
        }

        #region SMART DOCK Fix language only English

        /// <summary>
        /// These keys are public and writable, so reassigning one redirects every later read and
        /// write for that setting.
        /// </summary>
        public static string DesiredLanguageDomainKey = "SmartDockDesiredLanguage";
        public static string SmartDockVendorPanelNameDomainKey = "SmartDockVendorPanelName";
        public static string SmartDockVendorDomainKey = "SmartDockVendorDomainValue";

        /// <summary>
        /// Null, empty or whitespace input is stored as en, so this slot is never set to a blank
        /// language.
        /// </summary>
        public static void SetDesiredLanguage(string twoLetterIsoLanguage)
        {
            if((twoLetterIsoLanguage == null)
               || (string.IsNullOrWhiteSpace(twoLetterIsoLanguage) == true))
            {
                twoLetterIsoLanguage = "en";
            }

            SetValue(DesiredLanguageDomainKey, twoLetterIsoLanguage);
        }

        public static string GetDesiredLanguage(string defaultValue = "en")
        {
            return GetValue(DesiredLanguageDomainKey, defaultValue);
        }

        public static string GetDockVendorDomainValue(string defaultValue)
        {
            return GetValue(SmartDockVendorDomainKey, defaultValue);
        }

        /// <summary>
        /// Falls back to TOOLS 4 BIM when no panel name has been stored.
        /// </summary>
        public static string GetPanelNameBySmartDock()
        {
            return GetValue(SmartDockVendorPanelNameDomainKey, "TOOLS 4 BIM");
        }
        #endregion
    }
}
