using System;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    /// <summary>
    /// Names a cache key and, if given, the fields to keep from the entry.
    /// </summary>
    public class CacheQuery
    {
        public string Key { get; set; }
        public string[] Fields { get; set; }

        /// <summary>
        /// Create a cache object that will query Cache store for query
        /// </summary>
        /// <param name="key">Key to query by</param>
        /// <param name="fields">Array of fields to preserve</param>
        public CacheQuery(string key, string[] fields = null)
        {
            Key = key;
            Fields = fields;
        }
    }
}
