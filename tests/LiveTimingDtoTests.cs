/*
 * Checks the LiveTiming JSON forms. The trackside feed travels with short keys. Times go out as
 * total hours. Dates go day first, and a null date stays null. The view type is read by name with
 * a fallback, a coordinate is a two-number array, and the session type is parsed from a letter or
 * a word.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Teldebex.Motorized.LiveTiming.Dto.Models;
using Teldebex.Motorized.LiveTiming.Dto.Models.Serialization;
using Teldebex.Motorized.LiveTiming.Services.Models;
using Xunit;

namespace Backend.Tests
{
    public class LiveTimingDtoTests
    {
        [Fact]
        public void Trackside_feed_travels_with_its_short_keys()
        {
            // The test writes into ViewMetadata, Event, Viewer and Viewer.Rows straight after
            // construction, so a new TracksideFeed must already hold them.
            var feed = new TracksideFeed();
            feed.ViewMetadata.User = "Tester";
            feed.Event.EventId = "7";
            feed.Viewer.Rows.Add(new TracksideRow { tp_id = "1001", lname = "Lind", lap_nbr = 3, nbr_of_laps = 12 });

            // Key map traced here: m holds the metadata, e the event (id for EventId) and v the
            // viewer. In each row, ti is tp_id, lm is lname, ln is lap_nbr and tl is nbr_of_laps.
            var json = JObject.Parse(JsonConvert.SerializeObject(feed));
            Assert.Equal("Tester", (string)json["m"]["user"]);
            Assert.Equal("7", (string)json["e"]["id"]);
            var row = json["v"]["rows"][0];
            Assert.Equal("1001", (string)row["ti"]);
            Assert.Equal("Lind", (string)row["lm"]);
            Assert.Equal(3, (int)row["ln"]);
            Assert.Equal(12, (int)row["tl"]);

            // Reading uses the same short keys, so the last name comes back from "lm".
            var back = JsonConvert.DeserializeObject<TracksideFeed>(json.ToString());
            Assert.Equal("Lind", back.Viewer.Rows[0].lname);
        }

        [Theory]
        [InlineData("1.01:03:04.500", "25:03:04.500")]
        [InlineData("-01:30:00", "-01:30:00.000")]
        public void Time_span_is_written_and_read_as_total_hours(string span, string text)
        {
            // "1.01:03:04.500" is 1 day and 1 hour, so it is written as 25 hours. -1.5 h becomes
            // "-01:30:00.000": the hours are padded to two digits, and the milliseconds always
            // take three.
            var ts = TimeSpan.Parse(span);
            var converter = new CustomTimeSpanConverter();
            Assert.Equal("\"" + text + "\"", JsonConvert.SerializeObject(ts, converter));
            Assert.Equal(ts, JsonConvert.DeserializeObject<TimeSpan>("\"" + text + "\"", converter));
        }

        [Fact]
        public void Date_time_is_day_first_and_null_stays_null()
        {
            var converter = new CustomDateTimeConverter();
            // The date is written day-month-year with milliseconds.
            Assert.Equal("\"31-12-2020 23:59:59.123\"", JsonConvert.SerializeObject(new DateTime(2020, 12, 31, 23, 59, 59, 123, DateTimeKind.Utc), converter));
            var read = JsonConvert.DeserializeObject<DateTime?>("\"31-12-2020 23:59:59.123\"", converter);
            // The read value is turned to UTC before the compare, so the converter may hand back
            // another Kind as long as it names the same instant.
            Assert.Equal(new DateTime(2020, 12, 31, 23, 59, 59, 123, DateTimeKind.Utc), read.Value.ToUniversalTime());
            Assert.Null(JsonConvert.DeserializeObject<DateTime?>("null", converter));

            // The tests run outside UTC (test.runsettings), so a local time must come back unshifted.
            var scheduled = new DateTime(2026, 4, 12, 14, 0, 0, DateTimeKind.Local);
            var json = JsonConvert.SerializeObject(new Session { ScheduledTimestamp = scheduled });
            // DateTime equality compares ticks only and ignores Kind, so this checks that the
            // wall-clock time was not shifted by the round trip.
            Assert.Equal(scheduled, JsonConvert.DeserializeObject<Session>(json).ScheduledTimestamp);
        }

        [Fact]
        public void View_type_reads_known_names_and_gives_unknown_for_the_rest()
        {
            // The view type is written by its name, and a known name reads back to its member.
            Assert.Contains("\"view\":\"Tracker\"", JsonConvert.SerializeObject(new ViewMetadata { ViewType = OrbitsViewType.Tracker }));
            Assert.Equal(OrbitsViewType.Results, JsonConvert.DeserializeObject<ViewMetadata>("{\"view\":\"Results\"}").ViewType);
            // An unknown name, or a number in place of a string, reads as Unknown instead of
            // failing the whole object.
            Assert.Equal(OrbitsViewType.Unknown, JsonConvert.DeserializeObject<ViewMetadata>("{\"view\":\"Leaderboard\"}").ViewType);
            Assert.Equal(OrbitsViewType.Unknown, JsonConvert.DeserializeObject<ViewMetadata>("{\"view\":3.5}").ViewType);
        }

        [Fact]
        public void Coordinate_is_a_latitude_longitude_pair()
        {
            var json = JsonConvert.SerializeObject(new Coordinate { Latitude = 59.91, Longitude = 10.75 });
            // Latitude comes first in the array.
            Assert.Equal("[59.91,10.75]", json);
            var back = JsonConvert.DeserializeObject<Coordinate>(json);
            Assert.Equal(59.91, back.Latitude);
            Assert.Equal(10.75, back.Longitude);
        }

        [Theory]
        [InlineData("P", Enums.SessionType.Practice)]
        [InlineData("Qualifying", Enums.SessionType.Qualifying)]
        [InlineData("R", Enums.SessionType.Race)]
        [InlineData("q", Enums.SessionType.Race)]
        public void Session_type_is_parsed_from_letter_or_word(string value, Enums.SessionType expected)
        {
            // "P" and "R" are read as single letters and "Qualifying" as a word, while a lowercase
            // "q" is expected to give Race, not Qualifying.
            Assert.Equal(expected, EnumHelpers.ParseSessionTypeFromOrbits(value));
        }
    }
}
