/*
 * Helpers for growing arrays. One resizes the array in place to double its length and writes the
 * item just past the old end. The other two build and return a new array holding the old elements
 * followed by the new ones, without reassigning the array passed by ref.
 */
using System;

namespace Utils
{
    public static class ArrayTools
    {
        /// <summary>
        /// Example: a 4-slot array becomes 8 slots, the item lands at index 4, and slots 5 to 7
        /// keep default values.
        /// </summary>
        public static void AddItemToArrayAlloc2<T>(ref T[] array, T item)
        {
            int count = array.Length;
            Array.Resize(ref array, array.Length * 2);
            array[count] = item;
        }

        public static T[] AddItemArray<T>(ref T[] array, T[] newItems)
        {
            T[] totalArray;

            if (array == null)
            {
                // With no existing array, the newItems array itself is returned, not a copy.
                totalArray = newItems;
            }
            else
            {
                totalArray = new T[array.Length + newItems.Length];
                int i;

                for (i = 0; i < array.Length; i++)
                {
                    totalArray[i] = array[i];
                }

                int n = 0;

                while (n < newItems.Length)
                {
                    // i carries on from array.Length, so the new items follow the old ones;
                    // lengths 3 and 2 fill indices 3 and 4.
                    totalArray[i] = newItems[n];

                    ++n;
                    ++i;
                }
            }

            return totalArray;
        }
        internal static T[] AppendItem<T>(ref T[] array, T newItem)
        {
            T[] totalArray;

            if (array == null)
            {
                totalArray = new T[] { newItem };                
            }
            else
            {
                totalArray = new T[array.Length + 1];
                int i;

                for (i = 0; i < array.Length; i++)
                {
                    totalArray[i] = array[i];
                }

                totalArray[i] = newItem;                
            }

            return totalArray;
        }
    }
}
