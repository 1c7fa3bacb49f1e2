/*
 * Wraps a Type fixed at construction as a value provider that hands a Revit document to
 * CollectorUtils.GetElementsOfCategoryClass with that Type.
 */
using JalsaVo.Common.ValueProviders.Interfaces;
using JalsaVo.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace JalsaVo.BimCore.Services.ElementProviders {
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>> {
        private Type _type;

        public ElementsProviderOfType(Type type) {
            _type = type;
        }
        public List<Element> Provide(Document doc) {
            // Nothing is cached, so each call queries the given document again.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
