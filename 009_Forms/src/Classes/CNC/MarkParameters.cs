using Autodesk.Revit.DB;
using SeldaNix.ElementExtentions;
using SeldaNix.Revit.Extentions;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Model.FramingDimesions;
using SeldaNix.Revit.FramingDimensioning.BusinessLogic.Utils.Geometry;
using SeldaNix.Revit.FramingExtensions4D.Classes.Mark;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils;
using SeldaNix.Revit.FramingExtensions4D.Classes.Utils.WoodGradeRecommendations;
using SeldaNix.Revit.FramingExtensions4D.ElementStructuralCategory;
using SeldaNix.Revit.FramingExtensions4D.FrameHost.CenterLine;
using SeldaNix.Revit.FramingExtensions4D.FramingJoins.Model;
using SeldaNix.Revit.FramingExtensions4D.SmartAssembly;
using SeldaNix.Revit.FramingExtensions4D.TrussRT.TrussMemberMark;
using SeldaNix.Revit.Shared.HelperExtensions;
using SeldaNix.Revit.SortAndCope;
using SeldaNix.Revit.SortAndCope.Model.Mark;
using SeldaNix.Revit.SortAndCope.Utils;
using MarkParameters = SeldaNix.Revit.FramingExtensions4D.Classes.Mark.MarkParameters;

public class MarkParametersWithFramingLayer : MarkParameters
{

    public string Framing { get; set; }
    public string FramingLayer { get; set; } = "";

    public MarkParametersWithFramingLayer()
    {
    }

 
    public new void Apply(Element element, bool applyFmWoodGrade = false)
    {
        FramingParameterUtils.SetParameterValue(element, "Framing", Framing);
        FramingParameterUtils.SetParameterValue(element, "Framing Layer", FramingLayer);
        base.Apply(element,applyFmWoodGrade);
    }
}
