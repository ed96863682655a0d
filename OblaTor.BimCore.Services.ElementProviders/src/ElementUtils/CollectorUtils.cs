using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace OblaTor.ElementUtils
{
    public static class CollectorUtils
    {
        /// <summary>
        /// The document's elements of the given class.
        /// </summary>
        public static List<Element> GetElementsOfCategoryClass(Document doc, System.Type type)
        {
            return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
        }
    }
}
