using System.Resources;

namespace SeldaNix.Utilities.Properties
{
    internal class Resources
    {
        private static readonly ResourceManager resourceMan = new ResourceManager("SeldaNix.Utilities.Properties.Resources", typeof(Resources).Assembly);

        /// <summary>
        /// A missing key gives null; a missing resource file throws on first read.
        /// </summary>
        internal static string ApplicationData_ProductE69 => resourceMan.GetString("ApplicationData_ProductE69");

        internal static string ApplicationData_SubProductE69 => resourceMan.GetString("ApplicationData_SubProductE69");
    }
}
