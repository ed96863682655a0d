/*
 * Pairs a related element with an inserted element in public fields.
 */
using Autodesk.Revit.DB;

namespace OblaTor.ElementExtentions.StorageClasses
{
    public class InsertedElementDataItem
    {
        public Element RelatedElement;
        public Element InsertedElement;
    }
}
