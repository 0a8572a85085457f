/*
 * Checks the JSON form of the event-results DTOs through Newtonsoft.Json: row times written as
 * text and read back, empty time text read as null, a start date written without its time, a
 * classification type fixed by its class, and speed converting to and from double. The assembly
 * attribute turns off parallel runs for every test class, so tests elsewhere that change shared
 * static state such as FeedApp.Default and the registry never run at the same time.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Teldebex.Motorized.EventResults.Dto.Models.Classification;
using Teldebex.Motorized.EventResults.Dto.Models.Classification.Row;
using Teldebex.Motorized.EventResults.Dto.Models.Common;
using Teldebex.Motorized.EventResults.Dto.Models.Event;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    public class EventResultsDtoTests
    {
        [Fact]
        public void Race_style_times_go_through_the_row_converters_and_back()
        {
            var row = new QualificationMergeRowDto
            {
                OverallBestTime = new TimeSpan(0, 0, 1, 2, 345),
                SessionBestTimes = new List<TimeSpan?> { new TimeSpan(0, 2, 3, 4, 5), TimeSpan.FromMilliseconds(-500), null }
            };

            var json = JObject.Parse(JsonConvert.SerializeObject(row));
            // One minute and 2.345 s is written as "1:02.345": minutes are not padded, seconds
            // take two digits and milliseconds three.
            Assert.Equal("1:02.345", (string)json["overallBestTime"]);
            // In the list, 2 h 3 min 4.005 s gives "2:03:04.005", -500 ms gives "-0.500", and a
            // null entry stays a JSON null.
            Assert.Equal(new JArray("2:03:04.005", "-0.500", null), json["sessionBestTimes"]);

            var back = JsonConvert.DeserializeObject<QualificationMergeRowDto>(json.ToString());
            Assert.Equal(row.OverallBestTime, back.OverallBestTime);
            Assert.Equal(row.SessionBestTimes, back.SessionBestTimes);
        }

        /// <summary>
        /// Traced cases: 5250 ms is under a minute, so it gives "5.250" with unpadded seconds.
        /// -65250 ms is 1 min 5.25 s with the sign in front. 93784005 ms is 1 day 2 h 3 min 4.005
        /// s, written as 26 hours, so days fold into the hour count.
        /// </summary>
        [Theory]
        [InlineData(0, "0.000")]
        [InlineData(250, "0.250")]
        [InlineData(-250, "-0.250")]
        [InlineData(5250, "5.250")]
        [InlineData(-65250, "-1:05.250")]
        [InlineData(-3723004, "-1:02:03.004")]
        [InlineData(93784005, "26:03:04.005")]
        public void Each_size_of_time_has_its_own_form_and_reads_back(int milliseconds, string text)
        {
            var ts = TimeSpan.FromMilliseconds(milliseconds);
            Assert.Equal(text, Teldebex.Motorized.EventResults.Dto.Models.Common.Extensions.TimeSpanExtensions.ToTeldebexString(ts));
            // The parser has to invert the writer exactly, so each text reads back to the same
            // TimeSpan.
            Assert.Equal(ts, Teldebex.Motorized.EventResults.Dto.Models.Common.Utils.TimeSpanParser.Deserialize(text));
        }

        [Fact]
        public void Empty_time_text_reads_as_null()
        {
            // An empty string reads as null both for a single time and for an entry of the list,
            // while "1.000" in the same list still gives one second.
            var row = JsonConvert.DeserializeObject<QualificationMergeRowDto>("{\"overallBestTime\":\"\",\"sessionBestTimes\":[\"\",\"1.000\"]}");
            Assert.Null(row.OverallBestTime);
            Assert.Equal(new TimeSpan?[] { null, TimeSpan.FromSeconds(1) }, row.SessionBestTimes);
        }

        [Fact]
        public void Start_date_is_written_without_time()
        {
            // The time of day 14:30 is dropped on writing, so the value reads back as midnight of
            // the same day.
            var json = JsonConvert.SerializeObject(new EventDto { StartDate = new DateTime(2020, 3, 5, 14, 30, 0) });
            Assert.Contains("\"startDate\":\"2020-03-05\"", json);
            Assert.Equal(new DateTime(2020, 3, 5), JsonConvert.DeserializeObject<EventDto>(json).StartDate);
        }

        [Fact]
        public void Classification_type_is_fixed_by_its_class()
        {
            var json = JObject.Parse(JsonConvert.SerializeObject(new RaceClassificationDto()));
            Assert.Equal("Race", (string)json["type"]);
            // The "type" in the input is ignored on reading; a RaceClassificationDto always
            // reports Race.
            var read = JsonConvert.DeserializeObject<RaceClassificationDto>("{\"type\":\"Handicap\"}");
            Assert.Equal(ClassificationTypeDto.Race, read.Type);
        }

        [Fact]
        public void Speed_converts_to_and_from_double()
        {
            SpeedDto speed = 123.5;
            double value = speed;
            Assert.Equal(123.5, value);
        }
    }
}
