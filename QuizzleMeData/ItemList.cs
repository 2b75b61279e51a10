/*
 * A List of Item subclasses that adds lookup by Id through a linear scan, returning the first
 * match or null.
 */
using System;
using System.Collections.Generic;

namespace QuizzleMeData
{
    public class ItemList<T> : List<T> where T : Item
    {
        #region Public Properties
        public T this[string Id]
        {
            get { return ItemById(Id); }
            set { ItemById(Id); }
        } 
        #endregion

        #region Public Methods

        public T ItemById(string Id)
        {
            return ItemById(Id, false);
        }

        /// <summary>
        /// With IgnoreCase each item is tried lower-cased first and then exactly, so "ABC" finds an
        /// item "abc"; every item needs a non-null Id or the scan throws.
        /// </summary>
        public T ItemById(string Id, bool IgnoreCase)
        {
            foreach (T item in this)
            {
                if (IgnoreCase && item.Id.ToLower().CompareTo(Id.ToLower()) == 0)
                    return item;

                if (item.Id.CompareTo(Id) == 0)
                    return item;
            }

            return null;
        } 
        #endregion
    }
}
