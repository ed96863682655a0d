/*
 * Keeps a list of pairs that link a Revit element to an element inserted for it, and removes the
 * first pair whose inserted element has a matching UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace OblaTor.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// This is a public field, so callers can set it to null; both AddItem and Delete check for
        /// that.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem itm = new InsertedElementDataItem();
            itm.RelatedElement = RelatedElement;
            itm.InsertedElement = InsertedElement;
            // Goes through the other overload so that a null list is recreated first.
            AddItem(itm);
            return itm;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {            
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Returning straight after Remove stops the foreach from advancing over
                        // the changed list, which would throw; only the first match is removed.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }
    }


}
