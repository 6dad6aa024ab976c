/*
 * Keeps recently fetched emails in memory, so repeated requests for the same email need not go
 * back to the email server. Each entry is keyed by the email source id and the uid joined with an
 * underscore. Two dictionaries share those keys: one holds the email and the other the time it was
 * last saved or read. Every access takes one lock. SaveToCache evicts the least recently used
 * entries once the cache is over its size limit, GetFromCache refreshes the timestamp on a hit,
 * and a timer running every minute drops entries not touched for more than ten minutes.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserBackend.InternalServices
{
    public static class EmailCache
    {
        //cache of fetched emails, so we don't hit the email server with a lot of requests for recently requested emails.
        private const uint email_cache_size = 20;

        /// <summary>
        /// Guards both dictionaries together, including against the timer thread, so their key sets
        /// change only in step.
        /// </summary>
        private static object thread_lock_for_email_cache = new object();
        private static Dictionary<string, Model.Email> email_cache = new Dictionary<string, Model.Email>();
        private static Dictionary<string, DateTime> cached_email_requests_time = new Dictionary<string, DateTime>();
        /// <summary>
        /// First fires 60 seconds after the class is first used, then every 60 seconds on a thread
        /// pool thread; that is why CleanUpCallback takes the same lock as the public methods.
        /// </summary>
        private static System.Threading.Timer timer = new System.Threading.Timer(new System.Threading.TimerCallback(CleanUpCallback), null, 60 * 1000, 60 * 1000);

        public static void SaveToCache(int email_source_id, string email_uid, Model.Email email)
        {
            lock (thread_lock_for_email_cache)
            {
                //remove older entries from the cache, if there are more than email_cache_size entries
                while (email_cache.Count > email_cache_size)
                {
                    // Ordering by timestamp picks the entry saved or read longest ago, so eviction
                    // is least recently used. The loop stops once 20 or fewer entries remain, so
                    // after the add below the cache can hold 21.
                    var oldest_key_value_pair = cached_email_requests_time.OrderBy(D => D.Value).First();
                    bool removed = email_cache.Remove(oldest_key_value_pair.Key);
                    bool removed_2 = cached_email_requests_time.Remove(oldest_key_value_pair.Key);
                }


                //save the requested email to the cache
                string requested_email_hash = email_source_id + "_" + email_uid;
                // The key is built as, for example, source 3 and uid "A1" giving "3_A1". The
                // replace path needs the key in both dictionaries, and replacing the email also
                // resets its timestamp so it counts as freshly used.
                if (email_cache.ContainsKey(requested_email_hash))
                {
                    if (cached_email_requests_time.ContainsKey(requested_email_hash))
                    {
                        email_cache[requested_email_hash] = email;
                        cached_email_requests_time[requested_email_hash] = DateTime.Now;
                        return;
                    }
                }
                email_cache.Add(requested_email_hash, email);
                cached_email_requests_time.Add(requested_email_hash, DateTime.Now);
            }
        }


        //removes all items in the cache that are older than 10 minutes
        static void CleanUpCallback(Object stateInfo)
        {
            TimeSpan ten_minutes = new TimeSpan(0, 10, 0);
            lock (thread_lock_for_email_cache)
            {
                // Any exception is swallowed so the timer keeps running; entries that were not
                // removed wait for the next tick.
                try
                {
                    //make a new list, because we cannot change a list while iterating over it
                    List<KeyValuePair<string, DateTime>> temp_cached_email_requests_time = cached_email_requests_time.ToList();
                    foreach (KeyValuePair<string, DateTime> time_since_last_check in temp_cached_email_requests_time)
                    {
                        // An entry survives as long as SaveToCache or GetFromCache touched it
                        // within the last ten minutes.
                        if (DateTime.Now - time_since_last_check.Value > ten_minutes)
                        {
                            bool removed = cached_email_requests_time.Remove(time_since_last_check.Key);
                            bool removed_2 = email_cache.Remove(time_since_last_check.Key);
                        }
                    }
                }
                catch
                {

                }
            }
        }


        public static bool IsCached(int email_source_id, string email_uid)
        {
            lock (thread_lock_for_email_cache)
            {
                string requested_email_hash = email_source_id + "_" + email_uid;
                // Only checks presence and does not refresh the timestamp, so checking alone does
                // not keep an entry alive.
                return email_cache.ContainsKey(requested_email_hash);
            }
        }

        public static void RemoveFromCache(int email_source_id, string email_uid)
        {
           
        }


        public static Model.Email GetFromCache(int email_source_id, string email_uid)
        {
            lock (thread_lock_for_email_cache)
            {
                string requested_email_hash = email_source_id + "_" + email_uid;
                if (email_cache.ContainsKey(requested_email_hash))
                {
                    if (cached_email_requests_time.ContainsKey(requested_email_hash))
                    {
                        // Refreshing the timestamp on a hit protects often-read emails from both
                        // eviction and the ten-minute expiry.
                        cached_email_requests_time[requested_email_hash] = DateTime.Now;
                        return email_cache[requested_email_hash];

                    }
                }
                // Null signals a miss: either the key is unknown or it is present in only one of
                // the two dictionaries.
                return null;
            }
        }










    }
}
