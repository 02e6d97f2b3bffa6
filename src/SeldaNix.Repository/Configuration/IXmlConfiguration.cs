/*
 * An interface with no members; it is the type of TreeWindowVM's configuration.
 */
namespace SeldaNix.Repository.Configuration
{
    public interface IXmlConfiguration
    {
    }
}
