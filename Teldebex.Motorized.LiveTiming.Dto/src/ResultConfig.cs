/*
 * Holds one on/off switch per result field, each bound to a short JSON key, and is carried by
 * Results as its ResultConfig. A new instance turns on sixteen fields, among them position,
 * number, full name, best and total time, laps, last time, gap and class, and leaves every other
 * field off. Newtonsoft builds the object through its constructor before it applies the JSON, so a
 * key absent from an incoming payload keeps its default here rather than turning false; for
 * example a payload holding only {"pos": false} yields Position off, Gap still on and SincePit
 * still off.
 */
using Newtonsoft.Json;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class ResultConfig
    {
        /// <summary>
        /// The first ten flags default to true; the other six that start true are LastTime,
        /// Difference, Gap, DifferenceInClass, GapInClass and Class further down.
        /// </summary>
        [JsonProperty("mkr")]
        public bool Marker { get; set; } = true;

        [JsonProperty("pos")]
        public bool Position { get; set; } = true;

        [JsonProperty("pCl")]
        public bool PositionInClass { get; set; } = true;

        [JsonProperty("no")]
        public bool Number { get; set; } = true;

        [JsonProperty("dNo")]
        public bool DisplayNumber { get; set; } = true;

        [JsonProperty("nam")]
        public bool FullName { get; set; } = true;

        [JsonProperty("btTm")]
        public bool BestTime { get; set; } = true;

        [JsonProperty("tTm")]
        public bool TotalTime { get; set; } = true;

        [JsonProperty("btCl")]
        public bool IsBestInClass { get; set; } = true;

        [JsonProperty("ls")]
        public bool Laps { get; set; } = true;

        /// <summary>
        /// Defaults switch to false from here on, apart from the run between LastTime and Class; a
        /// caller that wants these fields must set them or receive them in the JSON.
        /// </summary>
        [JsonProperty("lsTl")]
        public bool LastTimeline { get; set; } = false;

        [JsonProperty("lsTod")]
        public bool LastPassingTime { get; set; } = false;

        [JsonProperty("tod")]
        public bool TimeOfDay { get; set; } = false;

        /// <summary>
        /// The pit and stint flags form a group that is entirely off by default.
        /// </summary>
        [JsonProperty("scPt")]
        public bool SincePit { get; set; } = false;

        [JsonProperty("noPt")]
        public bool NoPitStops { get; set; } = false;

        [JsonProperty("stnt")]
        public bool StintTime { get; set; } = false;

        [JsonProperty("tstnt")]
        public bool TotalStintTime { get; set; } = false;

        [JsonProperty("posCh")]
        public bool PositionsChanged { get; set; } = false;

        /// <summary>
        /// Keys starting "sd" mark second-best or second-last values, as here and in "sdLsTm"
        /// further down, while plain "bt" keys mark the best value.
        /// </summary>
        [JsonProperty("sdBtLp")]
        public bool SecondBestInLap { get; set; } = false;

        [JsonProperty("sdBtSp")]
        public bool SecondBestSpeed { get; set; } = false;

        [JsonProperty("sdBtTm")]
        public bool SecondBestTime { get; set; } = false;

        [JsonProperty("btLp")]
        public bool BestInLap { get; set; } = false;

        [JsonProperty("btSp")]
        public bool BestSpeed { get; set; } = false;

        [JsonProperty("btTmDf")]
        public bool BestTimeDifference { get; set; } = false;

        [JsonProperty("avSp")]
        public bool AverageSpeed { get; set; } = false;

        [JsonProperty("lsSp")]
        public bool LastSpeed { get; set; } = false;

        /// <summary>
        /// LastTime, Difference and Gap start true even though the speed flags just above start
        /// false, so a new instance enables last time and gaps without speeds.
        /// </summary>
        [JsonProperty("lsTm")]
        public bool LastTime { get; set; } = true;

        [JsonProperty("df")]
        public bool Difference { get; set; } = true;

        [JsonProperty("gp")]
        public bool Gap { get; set; } = true;

        /// <summary>
        /// GapBehind starts false while Gap starts true; GapInClass and GapBehindInClass below
        /// repeat the same split inside the class.
        /// </summary>
        [JsonProperty("gpb")]
        public bool GapBehind { get; set; } = false;

        [JsonProperty("dfCl")]
        public bool DifferenceInClass { get; set; } = true;

        [JsonProperty("gpCl")]
        public bool GapInClass { get; set; } = true;

        [JsonProperty("gpbCl")]
        public bool GapBehindInClass { get; set; } = false;

        /// <summary>
        /// Class ("cl") starts true while ClassName ("cln") starts false; the keys differ only by
        /// the trailing n, so check which one a client sends.
        /// </summary>
        [JsonProperty("cl")]
        public bool Class { get; set; } = true;

        [JsonProperty("avTm")]
        public bool AverageTime { get; set; } = false;

        /// <summary>
        /// The key "tdLsTm" begins with "td", the whole key of TotalDistance; keys are compared as
        /// whole strings, so the two do not clash.
        /// </summary>
        [JsonProperty("tdLsTm")]
        public bool ThirdLastTime { get; set; } = false;

        [JsonProperty("sdLsTm")]
        public bool SecondLastTime { get; set; } = false;

        [JsonProperty("lsTmDf")]
        public bool LastTimeDifference { get; set; } = false;

        /// <summary>
        /// LastName and FirstName start false while FullName starts true, so by default only the
        /// combined name flag is on.
        /// </summary>
        [JsonProperty("lNam")]
        public bool LastName { get; set; } = false;

        [JsonProperty("fNam")]
        public bool FirstName { get; set; } = false;

        [JsonProperty("rNo")]
        public bool RegNumber { get; set; } = false;

        /// <summary>
        /// Transponder uses "tr" and TransponderName "trN"; both start false.
        /// </summary>
        [JsonProperty("tr")]
        public bool Transponder { get; set; } = false;

        [JsonProperty("trN")]
        public bool TransponderName { get; set; } = false;

        [JsonProperty("cln")]
        public bool ClassName { get; set; } = false;

        [JsonProperty("spos")]
        public bool StartPosition { get; set; } = false;

        [JsonProperty("lstPit")]
        public bool LastPitStop { get; set; } = false;

        [JsonProperty("nat")]
        public bool Nationality { get; set; } = false;

        /// <summary>
        /// Sponsor takes the single-letter key "s" and Status takes "st"; every key in this class
        /// must stay unique, because Newtonsoft throws when building the contract if two members
        /// map to the same JSON name.
        /// </summary>
        [JsonProperty("s")]
        public bool Sponsor { get; set; } = false;

        [JsonProperty("mk")]
        public bool Make { get; set; } = false;

        [JsonProperty("h")]
        public bool Hometown { get; set; } = false;

        [JsonProperty("cb")]
        public bool Club { get; set; } = false;

        [JsonProperty("team")]
        public bool Team { get; set; } = false;

        [JsonProperty("ty")]
        public bool Tires { get; set; } = false;

        [JsonProperty("m")]
        public bool Model { get; set; } = false;

        [JsonProperty("e")]
        public bool Email { get; set; } = false;

        [JsonProperty("com")]
        public bool Comment { get; set; } = false;

        [JsonProperty("sgc")]
        public bool StartingGridComment { get; set; } = false;

        [JsonProperty("st")]
        public bool Status { get; set; } = false;

        [JsonProperty("minlt")]
        public bool MinimumLapTime { get; set; } = false;

        [JsonProperty("l")]
        public bool Label { get; set; } = false;

        [JsonProperty("td")]  // total distance
        public bool TotalDistance { get; set; } = false;

        [JsonProperty("ll")]  // total lapsled
        public bool LapsLed { get; set; } = false;

        /// <summary>
        /// HasPassings, HasManuals, HasPenalties and IsFinished start false like the flags before
        /// them.
        /// </summary>
        [JsonProperty("hpa")]  // has passings
        public bool HasPassings { get; set; } = false;

        [JsonProperty("hm")]  // has manuals
        public bool HasManuals { get; set; } = false;

        [JsonProperty("hpe")]  // has penalties
        public bool HasPenalties { get; set; } = false;

        [JsonProperty("if")]  // is finished
        public bool IsFinished { get; set; } = false;

        /// <summary>
        /// The section flags come in four families of ten, listed from section 9 down to 0, with
        /// the section number as the last character of each key: "btTm", "ss", "bTss" and "s".
        /// </summary>
        [JsonProperty("btTm9")]  // best time section 9
        public bool BestTimeSection9 { get; set; } = false;

        [JsonProperty("btTm8")]  // best time section 8
        public bool BestTimeSection8 { get; set; } = false;

        [JsonProperty("btTm7")]  // best time section 7
        public bool BestTimeSection7 { get; set; } = false;

        [JsonProperty("btTm6")]  // best time section 6
        public bool BestTimeSection6 { get; set; } = false;

        [JsonProperty("btTm5")]  // best time section 5
        public bool BestTimeSection5 { get; set; } = false;

        [JsonProperty("btTm4")]  // best time section 4
        public bool BestTimeSection4 { get; set; } = false;

        [JsonProperty("btTm3")]  // best time section 3
        public bool BestTimeSection3 { get; set; } = false;

        [JsonProperty("btTm2")]  // best time section 2
        public bool BestTimeSection2 { get; set; } = false;

        [JsonProperty("btTm1")]  // best time section 1
        public bool BestTimeSection1 { get; set; } = false;

        /// <summary>
        /// "btTm0" differs from BestTime's "btTm" only by the digit, so section 0 and the overall
        /// best time are separate flags.
        /// </summary>
        [JsonProperty("btTm0")]  // best time section 0
        public bool BestTimeSection0 { get; set; } = false;


        /// <summary>
        /// Last-speed keys are "ss" followed by the section number; like every section flag they
        /// start false.
        /// </summary>
        [JsonProperty("ss9")]  // last speed section 9
        public bool SpeedSection9 { get; set; } = false;

        [JsonProperty("ss8")]  // last speed section 8
        public bool SpeedSection8 { get; set; } = false;

        [JsonProperty("ss7")]  // last speed section 7
        public bool SpeedSection7 { get; set; } = false;

        [JsonProperty("ss6")]  // last speed section 6
        public bool SpeedSection6 { get; set; } = false;

        [JsonProperty("ss5")]  // last speed section 5
        public bool SpeedSection5 { get; set; } = false;

        [JsonProperty("ss4")]  // last speed section 4
        public bool SpeedSection4 { get; set; } = false;

        [JsonProperty("ss3")]  // last speed section 3
        public bool SpeedSection3 { get; set; } = false;

        [JsonProperty("ss2")]  // last speed section 2
        public bool SpeedSection2 { get; set; } = false;

        [JsonProperty("ss1")]  // last speed section 1
        public bool SpeedSection1 { get; set; } = false;

        [JsonProperty("ss0")]  // last speed section 0
        public bool SpeedSection0 { get; set; } = false;

        /// <summary>
        /// Best-speed keys spell "bTss" with a capital T, unlike "btTm" for best-time sections;
        /// this exact spelling is what gets written out.
        /// </summary>
        [JsonProperty("bTss9")]  // best speed section 9
        public bool BestSpeedSection9 { get; set; } = false;

        [JsonProperty("bTss8")]  // best speed section 8
        public bool BestSpeedSection8 { get; set; } = false;

        [JsonProperty("bTss7")]  // best speed section 7
        public bool BestSpeedSection7 { get; set; } = false;

        [JsonProperty("bTss6")]  // best speed section 6
        public bool BestSpeedSection6 { get; set; } = false;

        [JsonProperty("bTss5")]  // best speed section 5
        public bool BestSpeedSection5 { get; set; } = false;

        [JsonProperty("bTss4")]  // best speed section 4
        public bool BestSpeedSection4 { get; set; } = false;

        [JsonProperty("bTss3")]  // best speed section 3
        public bool BestSpeedSection3 { get; set; } = false;

        [JsonProperty("bTss2")]  // best speed section 2
        public bool BestSpeedSection2 { get; set; } = false;

        [JsonProperty("bTss1")]  // best speed section 1
        public bool BestSpeedSection1 { get; set; } = false;

        [JsonProperty("bTss0")]  // best speed section 0
        public bool BestSpeedSection0 { get; set; } = false;

        /// <summary>
        /// Last-time section keys are "s" plus the digit, so they sit next to Sponsor's bare "s"
        /// and depend on the digit to stay distinct.
        /// </summary>
        [JsonProperty("s9")]  // last time section 9
        public bool Section9 { get; set; } = false;

        [JsonProperty("s8")]  // last time section 8
        public bool Section8 { get; set; } = false;

        [JsonProperty("s7")]  // last time section 7
        public bool Section7 { get; set; } = false;

        [JsonProperty("s6")]  // last time section 6
        public bool Section6 { get; set; } = false;

        [JsonProperty("s5")]  // last time section 5
        public bool Section5 { get; set; } = false;

        [JsonProperty("s4")]  // last time section 4
        public bool Section4 { get; set; } = false;

        [JsonProperty("s3")]  // last time section 3
        public bool Section3 { get; set; } = false;

        [JsonProperty("s2")]  // last time section 2
        public bool Section2 { get; set; } = false;

        [JsonProperty("s1")]  // last time section 1
        public bool Section1 { get; set; } = false;

        /// <summary>
        /// Each family runs from section 9 down to 0, so a section numbered 10 has no flag in any
        /// of the four families.
        /// </summary>
        [JsonProperty("s0")]  // last time section 0
        public bool Section0 { get; set; } = false;
    }
}
