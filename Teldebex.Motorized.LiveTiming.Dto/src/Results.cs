/*
 * Bundles Result rows with a ResultsType and a ResultConfig, and the constructor creates both the
 * list and the config.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Results
    {
        public Results()
        {
            ListResults = new List<Result>();
            ResultConfig = new ResultConfig();
        }

        /// <summary>
        /// Not set in the constructor, so it starts as Full, the first member.
        /// </summary>
        [JsonProperty("type")]
        public Enums.ResultsType Type { get; set; }

        [JsonProperty("results")]
        public List<Result> ListResults { get; set; }

        [JsonProperty("resultconfig")]
        public ResultConfig ResultConfig { get; set; }
    }
}
