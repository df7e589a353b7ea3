/*
 * Groups a category id, an optional family id, a type id and a preview bitmap into one object,
 * along with a NoImage flag. Every value stays settable after construction.
 */
using Autodesk.Revit.DB;
using System.Drawing;

namespace TelreTra.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {
        private ElementId _categoryId;
        private Bitmap _previewImage;
        /// <summary>
        /// Neither constructor sets this flag, and it is not tied to PreviewImage, so it starts
        /// false even when the image is null.
        /// </summary>
        public bool NoImage { get; set; }
        private ElementId _typeId;

        private ElementId _familyId;

        /// <summary>
        /// Leaves the family id unassigned, so FamilyId reads null until set.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }

        /// <summary>
        /// The family id comes second, between the category and type ids, and all three are
        /// ElementId, so swapped arguments still compile.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId famId,ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId { get => _typeId; set => _typeId = value; }
        public ElementId FamilyId { get => _familyId; set => _familyId = value; }
        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
    }
}
