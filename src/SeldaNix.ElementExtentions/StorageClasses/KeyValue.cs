/*
 * An empty class; instances carry nothing beyond their type.
 */
namespace SeldaNix.ElementExtentions.StorageClasses
{
    public class KeyValue
    {
    }
}
