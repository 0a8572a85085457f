/*
 * Combines view metadata, event details and the realtime viewer into one payload keyed "m", "e"
 * and "v". The constructor creates all three, so a new feed has no null parts.
 */
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class TracksideFeed
    {
        public TracksideFeed()
        {
            ViewMetadata = new ViewMetadata();
            Event = new TracksideEvent();
            Viewer = new TracksideRealtimeViewer();
        }

        [JsonProperty("m")]
        public ViewMetadata ViewMetadata { get; set; }

        [JsonProperty("e")]
        public TracksideEvent Event { get; set; }

        [JsonProperty("v")]
        public TracksideRealtimeViewer Viewer { get; set; }

    }
}
