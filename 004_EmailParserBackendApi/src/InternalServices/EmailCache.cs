using EmailParserBackendApi.Model;
using System;
using System.Collections.Generic;
using System.Linq;

namespace EmailParserBackendApi.InternalServices
{
    /// <summary>
    /// A cache of email messages that are required by clients, for 
    /// up to 5 mins at least after being fetched via GetEmailById, etc.
    /// 
    /// At the moment, just cache the 20 most recently used emails.
    /// </summary>
    public static class EmailCache
    {
        /// <summary>
        /// The number of emails we cache at any one time. If this number is exceeded, the emails least recently used
        /// will be removed to keep the cache to this number.
        /// </summary>
        private const uint MAX_CACHE_COUNT = 20;

        /// <summary>
        /// For thread safety, to make sure the server isn't modifying the cache while
        /// a client is accessing it. But minimize the time this is locked, or
        /// the parallel multi-client support may become more serial than intended.
        /// </summary>
        private static object myCacheLock = new object();

        /// <summary>
        /// The email cache. Each key should be unique, and is made from the email_source_id + the imap_uid.
        /// </summary>
        private static Dictionary<String, Email> myCache = new Dictionary<string, Email>();

        /// <summary>
        /// The time the email was added or last accessed in the cache.
        /// </summary>
        private static Dictionary<String, DateTime> myAccessTimes = new Dictionary<string, DateTime>();

        /// <summary>
        /// An infinitely repeating timer that flushes the cache.
        /// </summary>
        private static System.Threading.Timer myTimer = new System.Threading.Timer(Timer_Elapsed, null, 60000, 60000);

        /// <summary>
        /// Saves the given email object to the cache, with the specified email_source_id and email_uid
        /// as the key.
        /// </summary>
        /// <param name="email_source_id"></param>
        /// <param name="email_uid"></param>
        /// <param name="email"></param>
        public static void SaveToCache(int email_source_id, string email_uid, Email email)
        {
            // Eviction runs before the insert and only while the count is above 20, so the cache
            // can hold up to 21 entries once the new email is added.
            lock (myCacheLock)
            {
                // remove the N least-recently used emails if required
                while (myCache.Count > MAX_CACHE_COUNT)
                {
                    // The entry with the oldest access time is chosen by sorting every access
                    // time, so each eviction costs a full sort of the cache.
                    var least_recently_used = myAccessTimes.OrderBy(x => x.Value).First();
                    bool removed1 = myCache.Remove(least_recently_used.Key);
                    bool removed2 = myAccessTimes.Remove(least_recently_used.Key);
                }

                // now add the new one missing
                var search_key = email_source_id.ToString() + "__" + email_uid;
                // Both dictionaries always hold the same keys, since every add, update and removal
                // below touches both of them inside the lock.
                if (myCache.ContainsKey(search_key) && myAccessTimes.ContainsKey(search_key))
                {
                    // Saving an email under a key that is already cached replaces it and resets
                    // its age, with no eviction for that key.
                    myCache[search_key] = email;
                    myAccessTimes[search_key] = DateTime.Now;
                }
                else
                {
                    myCache.Add(search_key, email);
                    myAccessTimes.Add(search_key, DateTime.Now);
                }
            }
        }

        /// <summary>
        /// This runs on a thread-pool thread every 60 seconds and removes entries whose last access
        /// is more than 5 minutes old, so an idle email lives between 5 and 6 minutes.
        /// </summary>
        private static void Timer_Elapsed(object state)
        {
            TimeSpan max_time = new TimeSpan(0, 5, 0);
            lock (EmailCache.myCacheLock)
            {
                try
                {
                    // The access times are copied with ToList so that entries can be removed while
                    // the loop runs without invalidating the enumerator.
                    foreach (KeyValuePair<String, DateTime> kvp in myAccessTimes.ToList())
                    {
                        if (DateTime.Now - kvp.Value > max_time)
                        {
                            // This lookup throws if the two dictionaries ever disagree, and the
                            // empty catch then ends the whole sweep for that tick.
                            Email email_to_remove = myCache[kvp.Key];
                            bool removed1 = myAccessTimes.Remove(kvp.Key);
                            bool removed2 = myCache.Remove(kvp.Key);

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
            lock (myCacheLock)
            {
                // The key is the source id and the uid joined by a double underscore, for example
                // source 3 and uid "57" give "3__57", matching the format in SaveToCache.
                var search_key = email_source_id.ToString() + "__" + email_uid;
                return myCache.ContainsKey(search_key);
            }
        }

        public static void RemoveFromCache(int email_source_id, string email_uid)
        {
        }

        /// <summary>
        /// A hit refreshes the entry's access time, which keeps an email that is read often from
        /// expiring or being evicted; a miss returns null.
        /// </summary>
        public static Email GetFromCache(int email_source_id, string email_uid)
        {
            lock (myCacheLock)
            {
                var search_key = email_source_id.ToString() + "__" + email_uid;
                if (myCache.ContainsKey(search_key) && myAccessTimes.ContainsKey(search_key))
                {
                    myAccessTimes[search_key] = DateTime.Now;
                    return myCache[search_key];
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
