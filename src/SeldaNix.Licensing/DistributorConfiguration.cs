/*
 * Maps a configuration XML root down to its appSettings element for deserialization.
 */
using System.Xml.Serialization;

namespace SeldaNix.Licensing
{
    [XmlRoot("configuration")]
    public class DistributorConfiguration
    {
        [XmlElement("appSettings")]
        public AppSettings AppSettings { get; set; }
    }
}
