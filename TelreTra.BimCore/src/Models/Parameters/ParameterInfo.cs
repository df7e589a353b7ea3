using Autodesk.Revit.DB;

namespace TelreTra.BimCore.Models.Parameters
{
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; }
        public StorageType StorageType { get; }
        public string Uid { get; set; }

        /// <summary>
        /// True for an entry that stands for no real parameter.
        /// </summary>
        public bool Virtual { get; set; }
    }
}
