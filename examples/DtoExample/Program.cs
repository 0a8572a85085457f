/*
 * Builds a live-timing feed with one racer row and a race classification with one row, prints both
 * as JSON, then parses the feed's JSON back and prints fields from it to show the round trip.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Teldebex.Motorized.EventResults.Dto.Models.Classification;
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.LiveTiming.Dto.Models;

namespace DtoExample
{
    /// <summary>
    /// Writes a live-timing feed and an event-results classification as JSON, and reads the feed back.
    /// </summary>
    internal static class Program
    {
        private static void Main()
        {
            var feed = new TracksideFeed();
            feed.ViewMetadata.User = "Tester";
            feed.Event.EventName = "Spring Cup";
            feed.Viewer.Rows.Add(new TracksideRow { tp_id = "1001", fname = "Ada", lname = "Lind", lap_nbr = 3, lap_time = "1:52.300" });
            var json = JsonConvert.SerializeObject(feed);
            Console.WriteLine("Live timing:   " + json);

            // BestTime of 112.3 seconds is the same 1:52.300 as the feed's lap_time, but here it
            // is a TimeSpan rather than text.
            var classification = new RaceClassificationDto
            {
                Rows = new List<RaceRowDto> { new RaceRowDto { Position = 1, Name = "Ada Lind", BestTime = TimeSpan.FromSeconds(112.3) } }
            };
            Console.WriteLine("Event results: " + JsonConvert.SerializeObject(classification));

            // Parses the JSON printed above. Rows[0] is the only row added, so the output repeats
            // the event name, names and lap number set before serializing.
            var back = JsonConvert.DeserializeObject<TracksideFeed>(json);
            Console.WriteLine($"Read back: {back.Event.EventName}, {back.Viewer.Rows[0].fname} {back.Viewer.Rows[0].lname}, lap {back.Viewer.Rows[0].lap_nbr}");
        }
    }
}
