using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace JalsaVo.ElementExtentions
{
    public static class UIDocumentExtentions
    {
        /// <summary>
        /// The selected elements, resolved through the document, in selection order.
        /// </summary>
        public static List<Element> GetElementsFromSelection(this UIDocument uiDoc)
        {
            return uiDoc.Selection.GetElementIds().Select(id => uiDoc.Document.GetElement(id)).ToList();
        }
    }
}
