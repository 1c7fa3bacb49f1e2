using System.Collections.Generic;
using Autodesk.Revit.DB;
using JalsaVo.ElementExtentions.StorageClasses;

#nullable disable

namespace JalsaVo.ElementExtentions.StorageClasses
{
    /// <summary>
    /// Duplicate pairs are allowed; Delete drops only the first match.
    /// </summary>
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;

        /// <summary>
        /// upon init, create an empty list
        /// </summary>
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// pass in related element and inserted element and get back a new item
        /// </summary>
        /// <param name="RelatedElement"></param>
        /// <param name="InsertedElement"></param>
        /// <returns></returns>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;

            AddItem(item);

            return item;
        }

        /// <summary>
        /// Used to simply add a new data item and its details to the Items list
        /// </summary>
        /// <param name="item"></param>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so recreate it before adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        /// <summary>
        /// Remove the first item with this matching UniqueID
        /// </summary>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Matched by UniqueId, so a different Element object for the same inserted
                    // element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Return straight after Remove, because changing the list ends the
                        // foreach; the next step of the loop would throw
                        // InvalidOperationException.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }

    }

}
