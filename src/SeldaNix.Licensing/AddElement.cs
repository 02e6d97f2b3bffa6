/*
 * Models an appSettings XML block as a list of key/value pairs for XmlSerializer.
 */
using System.Xml.Serialization;

namespace SeldaNix.Licensing
{
    public class AppSettings
    {
        /// <summary>
        /// Each repeated add child becomes one list entry, with no wrapping element.
        /// </summary>
        [XmlElement("add")]
        public System.Collections.Generic.List<AddElement> Adds { get; set; }
    }

    public class AddElement
    {
        [XmlAttribute("key")]
        public string Key { get; set; }

        [XmlAttribute("value")]
        public string Value { get; set; }
    }
}
