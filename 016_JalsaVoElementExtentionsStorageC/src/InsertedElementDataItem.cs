using Autodesk.Revit.DB;

#nullable disable

namespace JalsaVo.ElementExtentions.StorageClasses
{
    /// <summary>
    /// An inserted element and the element it was inserted for.
    /// </summary>
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
