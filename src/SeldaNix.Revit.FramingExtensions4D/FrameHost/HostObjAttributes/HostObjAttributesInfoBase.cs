namespace SeldaNix.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    public class HostObjAttributesInfoBase
    {
        public string Name { get; set; }

        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostObjAttributes)
        {
            Name = hostObjAttributes.Name;
        }
    }
}
