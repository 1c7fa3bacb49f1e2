using Autodesk.Revit.DB;

namespace JalsaVo.Revit.InsertExtensions.Model.Base
{
    /// <summary>
    /// The host element and the transform that places it; an element of the open document is
    /// placed by the identity.
    /// </summary>
    public class ElementHost
    {
        public Element Element { get; }
        public Transform Transform { get; }

        public ElementHost(Element element)
        {
            Element = element;
            Transform = Transform.Identity;
        }
    }
}
