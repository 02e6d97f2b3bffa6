/*
 * A plain mutable pair of strings, both null until set.
 */
namespace Ac.Products
{
    public class Parameter
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
