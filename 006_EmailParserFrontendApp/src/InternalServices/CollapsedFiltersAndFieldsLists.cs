/*
 * Keeps the ids of collapsed items as an int array in the application settings, so the collapsed
 * state survives restarts. The static constructor makes sure the array exists before either method
 * reads it. SetCollapsedItem rewrites and saves the array, then notifies subscribers.
 * IsCollapsedItem checks whether an id is in the array. Both methods swallow every exception.
 */
namespace EmailParserFrontendApp.InternalServices
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using EmailParserFrontendApp.Properties;

    public static class CollapsedFiltersAndFieldsLists
    {
        public static event EventHandler ItemCollapsedStateChanged;

        /// <summary>
        /// Constructor checks if there is the Settings.Default.CollapsedItemIds field null.
        /// If so it sets the value to new empty array and saves the value.
        /// </summary>
        static
        CollapsedFiltersAndFieldsLists()
        {
            if (
                Settings.Default.CollapsedItemIds == null
                )
            {
                Settings.Default.CollapsedItemIds = new int[] { };
                Settings.Default.Save();
            }
        }

        public static void
        SetCollapsedItem(int id, bool is_collapsed)
        {
            try
            {
                // Copying the ids into a HashSet keeps them unique, so adding an id that is
                // already collapsed, or removing one that is absent, leaves the set unchanged.
                HashSet<int> my_set = new HashSet<int>(Settings.Default.CollapsedItemIds);

                if (is_collapsed)
                {
                    bool added_success = my_set.Add(id);
                }
                else
                {
                    bool removed_succesfully = my_set.Remove(id);
                }

                // The array is replaced and saved even when nothing changed, and the event is then
                // raised with a null sender and null arguments.
                Settings.Default.CollapsedItemIds = my_set.ToArray();
                Settings.Default.Save();

                // Raise the event.
                ItemCollapsedStateChanged?.Invoke(null, null);
            }
            catch
            {

            }
        }

        public static bool
        IsCollapsedItem(int id)
        {
            try
            {
                List<int> my_list = new List<int>(Settings.Default.CollapsedItemIds);
                return my_list.Exists(n => n == id);
            }
            catch
            { 
                // Any failure while reading the settings is treated as not collapsed.
                return false;
            }
        }
    }

}
