/*
 * Adds two text values, written to an element's "Framing" and "Framing Layer" parameters before
 * the inherited mark parameters are applied.
 */
using Autodesk.Revit.DB;
using SeldaNix.ElementExtentions;
using SeldaNix.Revit.Extentions;
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using MarkParameters = SeldaNix.Revit.FramingExtensions4D.Classes.Mark.MarkParameters;

public class MarkParametersWithFramingLayer : MarkParameters
{

    public string Framing { get; set; }
    /// <summary>
    /// Framing has no default and starts as null.
    /// </summary>
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

 
    /// <summary>
    /// Declared with new, so it hides rather than overrides: a call through a MarkParameters-typed
    /// reference runs only the base Apply.
    /// </summary>
    public new void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element,applyFmWoodGrade);
    }
}
