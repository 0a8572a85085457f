/*
 * Carries the data for one racer's event notification: racer contact details, language, event date
 * and place, and per-session results keyed by an integer. The constructor presets the session map
 * and the transponder count, so a newly created or partly filled object starts with usable values.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Teldebex.Motorized.EventResults.Dto.Models.Email
{
    public class EventNotifyDto
    {
        /// <summary>
        /// Without these presets Sessions would be null and NumberOfTransponders zero; when a JSON
        /// document omits either key, Json.NET leaves the preset value in place.
        /// </summary>
        public EventNotifyDto()
        {
            Sessions = new Dictionary<int, SessionNotifyDto>();
            NumberOfTransponders = 1;
        }

        [JsonProperty(PropertyName = "id")]
        public int Id { get; set; }

        [JsonProperty(PropertyName = "numberoftransponders")]
        public int NumberOfTransponders { get; set; }

        [JsonProperty(PropertyName = "eventname")]
        public string EventName { get; set; }

        [JsonProperty(PropertyName = "racerid")]
        public string RacerId { get; set; }

        [JsonProperty(PropertyName = "racername")]
        public string RacerName { get; set; }

        [JsonProperty(PropertyName = "raceremail")]
        public string RacerEmail { get; set; }

        [JsonProperty(PropertyName = "language")]
        public string PreferredLanguage { get; set; }

        [JsonProperty(PropertyName = "eventdate")]
        public DateTimeOffset EventDate { get; set; }

        [JsonProperty(PropertyName = "location")]
        public string Location { get; set; }

        [JsonProperty(PropertyName = "city")]
        public string City { get; set; }

        [JsonProperty(PropertyName = "country")]
        public string Country { get; set; }

        [JsonProperty(PropertyName = "countrycode")]
        public string CountryCode { get; set; }

        /// <summary>
        /// Integer keys are written as JSON property names in text form and parsed back to int on
        /// reading.
        /// </summary>
        [JsonProperty(PropertyName = "sessions")]
        public Dictionary<int, SessionNotifyDto> Sessions { get; set; }

        [JsonProperty(PropertyName = "emailsent")]
        public DateTimeOffset EmailSent { get; set; }
    }
}
