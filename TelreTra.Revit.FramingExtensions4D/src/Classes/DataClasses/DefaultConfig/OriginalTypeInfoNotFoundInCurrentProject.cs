/*
 * Keeps a copy of a framing type's identity (family name, type name, UID) and its width and depth,
 * taken from a CommonTypeInfoBase, a SerializedType or plain values. The IsEqaulTo overloads check
 * a candidate against this copy by name, family and UID only.
 */
using TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.Configurations.LayeredTypes;
using TelreTra.Revit.SortAndCope.Content.Config.Configuration;

namespace TelreTra.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class OriginalTypeInfoNotFoundInCurrentProject
    {
#nullable enable
        public string TypeName { get; set; }
        /// <summary>
        /// TypeFamilyName has no setter, so it is fixed once a constructor has run; the other
        /// properties can still be changed.
        /// </summary>
        public string TypeFamilyName { get; }
        public string TypeUID { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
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
        /// <summary>
        /// The family name comes before the type name here, which is the reverse of the property
        /// order.
        /// </summary>
        public OriginalTypeInfoNotFoundInCurrentProject(string typeFamilyName, string typeName, string typeUid, double width, double depth)
        {
            TypeFamilyName = typeFamilyName;
            TypeName = typeName;
            TypeUID = typeUid;
            Width = width;
            Depth = depth;
        }
        public bool IsEqaulTo(CommonTypeInfoBase commonTypeInfo)
        {
            // Null gives false; the == string checks are case-sensitive. Width and Depth are not
            // compared.
            return commonTypeInfo != null && commonTypeInfo.TypeName == TypeName
            && commonTypeInfo.TypeFamilyName == TypeFamilyName
            && commonTypeInfo.TypeUID == TypeUID;
        }
        public bool IsEqaulTo(SerializedType commonTypeInfo)
        {
            // The is null test skips any user-defined == operator on SerializedType.
            return !(commonTypeInfo is null) && commonTypeInfo.TypeName == TypeName
            && commonTypeInfo.TypeFamilyName == TypeFamilyName
            && commonTypeInfo.TypeUID == TypeUID;
        }

    }
}
