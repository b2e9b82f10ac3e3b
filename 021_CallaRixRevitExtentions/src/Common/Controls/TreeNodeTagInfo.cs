/*
 * Bundles a Revit category id, type id, optional family id and preview bitmap into one mutable
 * object whose values can all be replaced later through properties.
 */
using Autodesk.Revit.DB;
using System.Drawing;


namespace CallaRix.Revit.Extentions.Common.Controls
{
    public class TreeNodeTagInfo
    {


        ElementId _categoryId;
        Bitmap _previewImage;
        private ElementId _typeId;
        private ElementId _familyId;
        /// <summary>
        /// No constructor sets this flag, so it stays false unless a caller assigns it.
        /// </summary>
        public bool NoImage { get; set; }
        /// <summary>
        /// This overload leaves the family id null.
        /// </summary>
        public TreeNodeTagInfo(ElementId catId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _previewImage = image;
        }
        public TreeNodeTagInfo(ElementId catId, ElementId famId, ElementId typeId, Bitmap image)
        {
            _categoryId = catId;
            _typeId = typeId;
            _familyId = famId;
            _previewImage = image;
        }

        public ElementId TypeId { get => _typeId; set => _typeId = value; }
        public ElementId FamilyId { get => _familyId; set => _familyId = value; }
        /// <summary>
        /// The getter and setter pass the same Bitmap reference that was stored, without copying
        /// it.
        /// </summary>
        public Bitmap PreviewImage { get => _previewImage; set => _previewImage = value; }
        public ElementId CategoryId { get => _categoryId; set => _categoryId = value; }
    }
}
