/*
 * Keeps a bounded history of items, each tagged with an increasing history id, so a client can ask
 * for everything added after the last id it saw. AddItem assigns ids and drops the oldest entry.
 * GetItemsFrom binary-searches for an id and returns a copy taken under the same lock.
 */
using System;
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
            this.list = new List<Tuple<UInt64, T>>();
            this.mutex = new object();
            this.max_allowed_items = max_allowed_items;
        }

        public UInt64 GetLastHistoryId()
        {
            // Gives 0 for an empty list, an id that AddItem never hands out.
            if (this.list.Count() > 0)
            {
                return this.list.Last().Item1;
            }
            return 0;
        }

        public IEnumerable<Tuple<UInt64, T>> GetItemsFrom(UInt64 history_id)
        {
            lock (mutex)
            {
                try
                {
                    int left_wall = 0;
                    int right_wall = this.list.Count - 1;
                    int i = 0;
                    while (left_wall <= right_wall)
                    {
                        // The search relies on ids being ascending, which AddItem keeps.
                        i = (left_wall + right_wall) / 2;
                        if (history_id == this.list[i].Item1)
                        {
                            i = i + 1;  // Only wanna send items after this one.
                            break;
                        }
                        else if (history_id < this.list[i].Item1)
                        {
                            right_wall = i - 1;
                            i = right_wall;
                        }
                        else
                        {
                            left_wall = i + 1;
                            i = left_wall;
                        }
                    }
                    // With ids [5,6,7], asking for 4 ends at i=-1, so the whole list is returned.
                    // Asking for 10 ends at i=3, past the end, so nothing is returned. Asking for
                    // 6 finds index 1 and i=2 returns [7]. An empty list skips the loop and
                    // returns nothing.
                    if (i < 0)
                    {
                        return new List<Tuple<UInt64, T>>(this.list);
                    }
                    else if (i > (this.list.Count - 1))
                    {
                        return new List<Tuple<UInt64, T>>();
                    }
                    // GetRange and the new lists are copies, so callers can enumerate them outside
                    // the lock.
                    return this.list.GetRange(i, this.list.Count - i);
                }
                catch
                {
                    return new List<Tuple<UInt64, T>>();
                }
            }
        }

        public UInt64 AddItem(T item)
        {
            lock (mutex)
            {
                UInt64 history_id;
                if (this.list.Count == 0)
                {
                    // Start at 1 because client reads "history_id - 1", and
                    // we don't wanna hit the '0' index for a ulong.
                    history_id = 1;
                }
                else
                {
                    // Ids stay consecutive, one more than the newest.
                    history_id = list.Last().Item1 + 1;
                }
                list.Add(new Tuple<UInt64, T>(history_id, item));
                // With a maximum of 3, ids [1,2,3] plus a new item become [2,3,4]. A maximum of
                // zero or less empties the list, so the next id restarts at 1.
                if (list.Count > max_allowed_items)
                {
                    list.RemoveAt(0);
                }
                return history_id;
            }
        }
    }
}
