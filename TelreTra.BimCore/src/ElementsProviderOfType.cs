/*
 * Gives back Revit elements from a document by handing the constructor's type to a collector
 * helper each time Provide is called.
 */
using TelreTra.Common.ValueProviders.Interfaces;
using Autodesk.Revit.DB;
using TelreTra.ElementUtils;
using System;
using System.Collections.Generic;



namespace TelreTra.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Fixed at construction; every Provide call reuses it.
        /// </summary>
        private Type _type;
        public ElementsProviderOfType(Type type)
        {
            _type=type;
        }
        public List<Element> Provide(Document doc)
        {
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
