/*
 * Holds a list of pairings between a related Revit element and an inserted element, filled through
 * either AddItem overload and pruned by matching the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TelreTra.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            // Both overloads funnel through the single-item AddItem.
            AddItem(item);

            return item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field and may have been set to null, so the list is recreated
            // before adding.
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem item in Items)
                {
                    // Only the first matching pair is removed.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning right after Remove avoids continuing the foreach over a list
                        // that has just changed.
                        return;
                    }
                }
            }
        }
    }
}
