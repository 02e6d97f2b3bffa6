using Autodesk.Revit.DB;

using SeldaNix.ElementExtentions.StorageClasses;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util
{
	public class ElementAndKeyValue
	{
		/// <summary>
		/// Wrapper class that ties an element to an specific <see cref="KeyValue"/>.
		/// </summary>
		/// <param name="element">The element.</param>
		public ElementAndKeyValue(Element element, KeyValue keyValue)
		{
			this.Element = element;
			this.KeyValue = keyValue;
		}
		
		/// <summary>
		/// Both fields are public and writable, and the constructor accepts null for either without
		/// checking.
		/// </summary>
		public Element Element;
		public KeyValue KeyValue;
	}
}
