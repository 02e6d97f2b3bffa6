/*
 * Keeps the identity (family name, type name, UID) and the width and depth of a type, copied from
 * either of two type records or passed in directly. It can then check whether another record names
 * the same type. Only the three identity strings are compared; the dimensions are not.
 */
using SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;

namespace SeldaNix.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
        public string TypeName { get; set; }
        /// <summary>
        /// Has no setter, so a constructor is the only place this value can be set.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }

        /// <summary>
        /// Copies the values without checking the argument, so passing null throws a
        /// NullReferenceException.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(CommonTypeInfoBase commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(SerializedType commonTypeInfo)
        {
            TypeName = commonTypeInfo.TypeName;
            TypeFamilyName = commonTypeInfo.TypeFamilyName;
            TypeUID = commonTypeInfo.TypeUID;
            Width = commonTypeInfo.Width;
            Depth = commonTypeInfo.Depth;
        }

        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width,
            double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }

        /// <summary>
        /// Returns false for null. Otherwise all three identity strings must match exactly, so a
        /// record with a different Width or Depth still counts as equal.
        /// </summary>
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            return commonTypeInfo != null &&
                   (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID);
        }

        /// <summary>
        /// Uses the same matching rule as the overload above, applied to a serialized record.
        /// </summary>
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            return !(commonTypeInfo is null) &&
                   (commonTypeInfo.TypeName == TypeName && commonTypeInfo.TypeFamilyName == TypeFamilyName &&
                    commonTypeInfo.TypeUID == TypeUID);
        }
    }
}
