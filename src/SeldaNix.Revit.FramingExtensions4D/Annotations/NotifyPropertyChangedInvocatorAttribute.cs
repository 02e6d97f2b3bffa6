/*
 * A sealed attribute with no members that can be applied to methods only.
 */
using System;

namespace SeldaNix.Revit.FramingExtensions4D.Annotations
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class NotifyPropertyChangedInvocatorAttribute : Attribute
    {
    }
}
