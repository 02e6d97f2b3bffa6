/*
 * Deep-copies an object by XML-serializing it into memory and reading it back. Only what
 * XmlSerializer handles survives: public read-write members of types with public parameterless
 * constructors.
 */
using System.IO;
using System.Xml.Serialization;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.Utils
{
    public static class ObjectCopier
    {
        public static T CloneXML<T>(T source)
        {
            var serializer = new XmlSerializer(typeof(T));
            using (var stream = new MemoryStream())
            {
                serializer.Serialize(stream, source);
                // Rewinds the stream so deserialization reads from the start, not from the end
                // where writing stopped.
                stream.Position = 0;
                return (T) serializer.Deserialize(stream);
            }
        }
    }
}
