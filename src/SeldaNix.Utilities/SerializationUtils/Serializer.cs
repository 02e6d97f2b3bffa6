using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace SeldaNix.Utilities.SerializationUtils
{
    public static class Serializer
    {
        public static void SerializeXml(object oSerializationObject, string fileName)
        {
            // An existing file is overwritten, not appended to.
            using (var writer = new StreamWriter(fileName))
            {
                // Uses the runtime type, so a derived object is written with its own members.
                new XmlSerializer(oSerializationObject.GetType()).Serialize(writer, oSerializationObject);
            }
        }

        public static object DeserializeXml(Type oSerializationClass, string fileName, bool catchExceptions, bool useCanDeserializeToCheck)
        {
            try
            {
                using (var stream = new StreamReader(fileName))
                using (var reader = XmlReader.Create(stream))
                {
                    var serializer = new XmlSerializer(oSerializationClass);
                    // CanDeserialize checks only the root element's name and namespace against the
                    // type.
                    if (useCanDeserializeToCheck && !serializer.CanDeserialize(reader))
                    {
                        return null;
                    }

                    return serializer.Deserialize(reader);
                }
            }
            catch (Exception) when (catchExceptions)
            {
                return null;
            }
        }
    }
}
