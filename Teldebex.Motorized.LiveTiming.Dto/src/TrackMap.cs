/*
 * Track-map models: TrackMap describes one map owned by a timer through TimerId, and TrackMapPoint
 * refers back to a map through TrackMapId. Id, TimerId and Name are marked [Required] for
 * DataAnnotations validation.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class TrackMapPoint
    {
        [JsonProperty("mid")]
        public string TrackMapId { get; set; }
        [JsonProperty("id")]
        public string Id { get; set; }
        [JsonProperty("p")]
        public Coordinate Point { get; set; }
    }
    public class TrackMap
    {
        [JsonProperty("id")]
        [Required]
        public string Id { get; set; }
        [JsonProperty("tid")]
        [Required]
        public string TimerId { get; set; }
        [JsonProperty("n")]
        [Required]
        public string Name { get; set; }
        [JsonProperty("g")]
        public string Configuration { get; set; }
        [JsonProperty("a")]
        public string Address { get; set; }
        [JsonProperty("c")]
        public string City { get; set; }
        [JsonProperty("o")]
        public string PostCode { get; set; }
        /// <summary>
        /// No constructor creates this list, so it is null when the JSON has no "p" key.
        /// </summary>
        [JsonProperty("p")]
        public List<Coordinate> Points { get; set; }
        [JsonProperty("img")]
        public string OverlayImageUrl { get; set; }
        /// <summary>
        /// Overlay width and height are ints that read as 0 when absent.
        /// </summary>
        [JsonProperty("imgw")]
        public int OverlayImageWidth { get; set; }
        [JsonProperty("imgh")]
        public int OverlayImageHeight { get; set; }
    }
}
