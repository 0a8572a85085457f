/*
 * Records one monitored service endpoint with its address, name, failure counts, last message and
 * response time.
 */
using System;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class ServerHealthCheck
    {
        public string Url { get; set; }
        public string Api { get; set; }
        public string Name { get; set; }
        public string ServiceName { get; set; }
        public int Failures { get; set; }
        public string Message { get; set; }

        public long ResponseTimeMs { get; set; }
        /// <summary>
        /// A non-nullable DateTime, so it reads DateTime.MinValue until set.
        /// </summary>
        public DateTime LastFailure { get; set; }

        public int LastFailures { get; set; }

    }
}
