/*
 * A generic interface that declares no members.
 */
namespace SeldaNix.Repository.Configuration
{
    public interface IXmlConfigurationWithPersistance<T>
    {
    }
}
