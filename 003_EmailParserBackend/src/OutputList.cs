/*
 * Keeps a bounded, ordered history of items, each stamped with an id one higher than the previous,
 * so readers can fetch only what was added after the last id they saw. Adding and reading share
 * one lock; once the list exceeds its capacity, the oldest entry is dropped.
 */
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserBackend
{
    public class OutputList<T>
    {
        List<Tuple<UInt64, T>> list;
        int max_allowed_items;
        object mutex;

        public OutputList(int max_allowed_items)
        {
            list = new List<Tuple<UInt64, T>>();
            mutex = new object();
            this.max_allowed_items = max_allowed_items;
        }

        public UInt64 GetLastHistoryId()
        {
            return list.Count() > 0 ? list.Last().Item1 : 0;
        }

        /// <summary>
        /// Binary search over the ascending ids; pos ends just after an exact match or at the
        /// insertion point. Example with ids 5 to 8: id 6 returns 7 and 8, id 0 drives pos to -1
        /// and returns a copy of everything, and id 100 or an empty list returns nothing.
        /// </summary>
        public IEnumerable<Tuple<UInt64, T>> GetItemsFrom(UInt64 history_id)
        {
            lock (mutex)
            {
                try
                {
                    int left = 0, right = list.Count - 1, pos = 0;
                    while (left <= right)
                    {
                        var mid = (left + right) / 2;
                        if (history_id == list[mid].Item1)
                        {
                            pos = ++mid; break;
                        }
                        else
                        {
                            if (history_id < list[mid].Item1)
                            {
                                right = mid - 1; pos = right;
                            }
                            else
                            {
                                left = mid + 1; pos = left;
                            }
                        }
                    }
                    if (pos < 0) return new List<Tuple<UInt64, T>>(list);
                    if (pos > list.Count - 1) return new List<Tuple<UInt64, T>>();
                    return list.GetRange(pos, list.Count - pos);
                }
                catch
                {
                    return new List<Tuple<UInt64, T>>();
                }
            }
        }

        /// <summary>
        /// Ids stay consecutive after trimming, because the next id comes from the last item, which
        /// is never the one removed.
        /// </summary>
        public UInt64 AddItem(T item)
        {
            lock (mutex)
            {
                UInt64 id;
                if (list.Count == 0)
                    id = 1;
                else
                    id = list.Last().Item1 + 1;

                list.Add(new Tuple<UInt64, T>(id, item));
                if (list.Count > max_allowed_items)
                {
                   list.RemoveAt(0);
                }
                return id;
            }
        }
    }
}
