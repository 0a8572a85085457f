/*
 * Holds the rows of a realtime trackside view, one TracksideRow per entry, with each property
 * bound to a two-letter JSON key. Rows starts as an empty list. Most row values are strings,
 * positions and lap times included; only time_scanned is a TimeSpan, and lap_nbr, lead_lap_nbr and
 * nbr_of_laps are numbers.
 */
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class TracksideRealtimeViewer
    {
        public TracksideRealtimeViewer()
        {
            Rows = new List<TracksideRow>();
        }

        [JsonProperty("rows")]
        public List<TracksideRow> Rows { get; set; }
    }

    public class TracksideRow
    {
        /// <summary>
        /// A TimeSpan, so "ts" must hold text Newtonsoft can read as a TimeSpan, such as
        /// "01:02:03"; date_scanned stays as text.
        /// </summary>
        [JsonProperty("ts")]
        public System.TimeSpan time_scanned { get; set; }
        
        [JsonProperty("ds")]
        public string date_scanned { get; set; }

        [JsonProperty("ci")]
        public string class_id { get; set; }

        [JsonProperty("cd")]
        public string class_desc { get; set; }

        [JsonProperty("gn")]
        public string group_nbr { get; set; }

        [JsonProperty("ri")]
        public string racer_id { get; set; }

        [JsonProperty("fn")]
        public string fname { get; set; }

        [JsonProperty("lm")]
        public string lname { get; set; }

        [JsonProperty("cy")]
        public string city { get; set; }

        [JsonProperty("mb")]
        public string machine_brand_desc { get; set; }

        [JsonProperty("ti")]
        public string tp_id { get; set; }

        [JsonProperty("rt")]
        public string race_type { get; set; }

        [JsonProperty("rb")]
        public string racing_nbr { get; set; }

        [JsonProperty("rn")]
        public string tp_record_nbr { get; set; }

        [JsonProperty("cp")]
        public string class_position { get; set; }

        [JsonProperty("oa")]
        public string oa_position { get; set; }

        [JsonProperty("lt")]
        public string lap_time { get; set; }

        /// <summary>
        /// A uint, so a negative value in "ln" fails deserialization with a conversion error
        /// instead of wrapping around; lead_lap_nbr below behaves the same.
        /// </summary>
        [JsonProperty("ln")]
        public uint lap_nbr { get; set; }

        [JsonProperty("tb")]
        public string time_behind { get; set; }

        [JsonProperty("ls")]
        public string lap_seconds { get; set; }

        [JsonProperty("fl")]
        public string final_lap_ind { get; set; }

        [JsonProperty("pl")]
        public string prev_lap_time { get; set; }

        [JsonProperty("pp")]
        public string prev_position { get; set; }

        [JsonProperty("bi")]
        public string brand_id { get; set; }

        [JsonProperty("ll")]
        public uint lead_lap_nbr { get; set; }

        [JsonProperty("lq")]
        public string lap_sequence { get; set; }

        /// <summary>
        /// A signed int, unlike lap_nbr and lead_lap_nbr, so negative counts pass through
        /// unchanged.
        /// </summary>
        [JsonProperty("tl")]
        public int nbr_of_laps { get; set; }

    }
}
