using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalsaVo.ElementUtils {
    public static class CollectorUtils {
        /// <summary>
        /// The document's elements of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, Type type) {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
