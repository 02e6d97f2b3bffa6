/*
 * Holds a component's parameters in a list that starts empty.
 */
using System.Collections.Generic;

namespace Ac.Products
{
    public class Component
    {
        public IList<Parameter> Parameters { get; set; } = new List<Parameter>();
    }
}
