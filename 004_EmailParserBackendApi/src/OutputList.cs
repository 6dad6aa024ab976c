/*
 * Keeps a bounded, ordered history of items, each tagged with an id one higher than the previous
 * item's id, starting at 1. AddItem appends and, once the capacity is exceeded, drops the oldest
 * item, so ids keep rising after eviction. GetItemsFrom lets a caller that remembers the last id
 * it saw fetch only newer items. It finds the position by binary search over the ids, which stay
 * sorted because they only increase. Both mutating and searching calls hold the same lock.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserBackendApi
{
    public class OutputList<T>
    {
        private List<Tuple<ulong, T>> list;
        private int max_allowed_items;
        private object mutex;

        public OutputList(int max_allowed_items)
        {
            list = new List<Tuple<ulong, T>>();
            this.mutex = new object();
            this.max_allowed_items = max_allowed_items;
        }

        public ulong GetLastHistoryId()
        {
            if (list.Count() > 0)
            {
                return list.Last().Item1;
            }

            return 0;
        }

        public IEnumerable<Tuple<ulong, T>> GetItemsFrom(ulong history_id)
        {
            lock (mutex)
            {
                try
                {

                    // Traces with ids [5,7,9]: history_id 7 gives index 2, so [9] is returned.
                    // history_id 6 ends with index 1, so [7,9] is returned. history_id 3 ends at
                    // -1, so all items are returned. history_id 10 ends at 3, so nothing is
                    // returned.
                    int l = 0;
                    int r = list.Count - 1;
                    int index = 0;

                    while (l <= r)
                    {
                        int m = (l + r) / 2;
                        if (history_id == list[m].Item1)
                        {
                            index = m + 1;
                            break;
                        }

                        if (history_id < list[m].Item1)
                        {
                            r = m - 1;
                            index = r;
                        }
                        else
                        {
                            l = m + 1;
                            index = l;
                        }
                    }

                    // The id lies below every stored id, for example when it was already evicted,
                    // so the caller receives the whole list.
                    if (index < 0)
                    {
                        return list.ToList();
                    }

                    // On an empty list r starts at -1, the loop is skipped, and index 0 lands
                    // here, so the result is empty.
                    if (index > list.Count - 1)
                    {
                        return new List<Tuple<ulong, T>>();
                    }

                    // GetRange returns a new list, so the caller can enumerate it outside the lock
                    // while items are added.
                    return list.GetRange(index, list.Count - index);
                }
                catch
                {
                    return new List<Tuple<ulong, T>>();
                }
            }
        }

        public ulong AddItem(T item)
        {
            lock (mutex)
            {
                ulong new_item_id;
                if (list.Count == 0)
                {
                    new_item_id = 1;
                }
                else
                {
                    new_item_id = list.Last().Item1 + 1;
                }

                list.Add(new Tuple<ulong, T>(new_item_id, item));

                // Only one item is removed per add. With a capacity of 0 the new item is removed
                // at once, the list stays empty, and the next id is 1 again.
                if (list.Count > max_allowed_items)
                {
                    list.RemoveAt(0);
                }

                return new_item_id;
            }
        }
    }
}
