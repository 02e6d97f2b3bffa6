/*
 * Bundles a Revit view, a list of element-or-linked-element entries and a tagging configuration
 * into one settable holder.
 */
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Factories.Helpers;
using SeldaNix.Revit.FramingExtensions4D.Classes.WorkShop.SmartTags;
using Autodesk.Revit.DB;
using System.Collections.Generic;

internal class ElementsToTag
{
    public View View { get; set; }
    /// <summary>
    /// Starts null, since nothing here creates the list.
    /// </summary>
    public List<ElementOrLinkedElement> ElementsComb { get; set; }
    public TaggingConfiguration TagConfig { get; set; }
}
