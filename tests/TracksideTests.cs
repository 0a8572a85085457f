/*
 * TracksideDatabase is an xUnit class fixture, made once and shared by every test in
 * TracksideTests. It writes a new SQLite file under the temp folder, points the registry DSN at
 * it, sends the feed app's posts to its Receiver and sets the user and upload interval. Each test
 * adds timing rows, calls Trackside.Update, and reads what the Receiver recorded. Because the
 * fixture outlives each test, rows and record numbers pile up across tests, and the test class
 * constructor clears only the recorded requests.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using Mono.Data.Sqlite;
using Newtonsoft.Json.Linq;
using Teldebex.Motorized.FeedApp;
using Xunit;

namespace Backend.Tests
{
    /// <summary>
    /// A trackside database made from stubs/trackside.sql and registered as the DSN, with one
    /// event (7), class (3: heat 6, semi 8, main 12 laps), racer (41) and brand (2), and a
    /// receiving end that the feed app posts to.
    /// </summary>
    public sealed class TracksideDatabase
    {
        /// <summary>
        /// The DBQ value under this key names the database file. Register rewrites it, which lets a
        /// test point the app at a file that does not exist.
        /// </summary>
        private const string Dsn = @"HKEY_CURRENT_USER\Software\ODBC\ODBC.INI\Trackside";
        /// <summary>
        /// Shared by all tests, so rows get record numbers 1, 2, 3 and on. A later row for the same
        /// transponder always gets a higher number.
        /// </summary>
        private int recordNumber;

        public TracksideDatabase()
        {
            // A Guid name gives each fixture a file of its own.
            Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid() + ".db");
            Execute(File.ReadAllText(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackside.sql")) +
                "INSERT INTO event_data VALUES (7, 'Spring Cup', '2026-04-12', 'Glen Park');" +
                "INSERT INTO class VALUES (3, '250 Pro');" +
                "INSERT INTO event_classes VALUES (7, 3, 6, 8, 12);" +
                "INSERT INTO racer_info VALUES (41, 'Ada', 'Lind', 'Oslo');" +
                "INSERT INTO machine_brands VALUES (2, 'KTM');");
            Register(Path);
            // The fixture's constructor sets this shared static, so every Update in these tests
            // posts to the Receiver.
            FeedApp.Default.Distributor = Receiver.Url;
            Registry.SetUser("Tester");
            Registry.UploadInterval = 1;
        }

        public string Path { get; }
        public Receiver Receiver { get; } = new Receiver();

        public void Register(string path) => Microsoft.Win32.Registry.SetValue(Dsn, "DBQ", path);

        /// <summary>
        /// Adds a timing row for the transponder and returns its record number.
        /// </summary>
        public int AddRow(string tpId, string raceType = "M")
        {
            recordNumber++;
            // Each row uses event 7, class 3, racer 41 and brand 2, so it joins to the fixture's
            // rows. Only the record number, transponder and race type vary.
            Execute("INSERT INTO tp_realtime_viewer (tp_record_nbr, tp_id, event_id, session_id, class_id, racer_id, brand_id, race_type, moto_nbr, time_scanned, lap_nbr) " +
                "VALUES (@record, @tp_id, 7, 2, 3, 41, 2, @race_type, 1, '14:03:21.250', 3)",
                new SqliteParameter("@record", recordNumber), new SqliteParameter("@tp_id", tpId), new SqliteParameter("@race_type", raceType));
            return recordNumber;
        }

        private void Execute(string sql, params SqliteParameter[] parameters)
        {
            // A new connection per call is disposed at the end, so the file is not held open while
            // the feed app reads it.
            using (var connection = new SqliteConnection("Data Source=" + Path))
            {
                connection.Open();
                var command = new SqliteCommand(sql, connection);
                command.Parameters.AddRange(parameters);
                command.ExecuteNonQuery();
            }
        }
    }

    public class TracksideTests : IClassFixture<TracksideDatabase>
    {
        private readonly TracksideDatabase db;

        public TracksideTests(TracksideDatabase db)
        {
            this.db = db;
            // xUnit makes a new TracksideTests for each test, so every test starts with no
            // recorded requests while the database keeps its rows.
            db.Receiver.Requests.Clear();
        }

        /// <summary>
        /// Gathers the rows of every /api/tracksideview post, skipping /api/log reports.
        /// </summary>
        private JToken[] PostedRows() =>
            db.Receiver.Requests.Where(r => r.Path == "/api/tracksideview")
                .SelectMany(r => JObject.Parse(r.Body)["v"]["rows"]).ToArray();

        [Fact]
        public void New_racers_are_posted_then_only_a_higher_record_number_posts_again()
        {
            var first = db.AddRow("A1");
            db.AddRow("A2");

            var sent = Trackside.Update();

            var post = Assert.Single(db.Receiver.Requests);
            Assert.Equal("/api/tracksideview", post.Path);
            Assert.Equal("<api-key>", post.Apikey);
            // Update returns the bytes it sent. That equals the UTF-16 size of the body, two bytes
            // per character here.
            Assert.Equal(Encoding.Unicode.GetByteCount(post.Body), sent);
            var feed = JObject.Parse(post.Body);
            Assert.Equal("Tester", (string)feed["m"]["user"]);
            Assert.Equal("Spring Cup", (string)feed["e"]["en"]);
            Assert.Contains(PostedRows(), row => (string)row["ti"] == "A1" && (int)row["rn"] == first && (string)row["fn"] == "Ada");
            Assert.Contains(PostedRows(), row => (string)row["ti"] == "A2");
            // After a successful post, the status names the current user.
            Assert.Equal("Connected as Tester", FeedApp.Default.Status);

            db.Receiver.Requests.Clear();
            // With no new rows, nothing is posted and Update returns 0.
            Assert.Equal(0, Trackside.Update());
            Assert.Empty(db.Receiver.Requests);

            // The same transponder posts again because its new row carries a higher record number.
            var higher = db.AddRow("A1");
            Assert.True(Trackside.Update() > 0);
            Assert.Contains(PostedRows(), row => (string)row["ti"] == "A1" && (int)row["rn"] == higher);
        }

        [Fact]
        public void Lap_count_follows_the_race_type()
        {
            db.AddRow("M1", "M");
            db.AddRow("H1", "H");
            db.AddRow("S1", "S");
            db.AddRow("P1", "P");

            Trackside.Update();

            var laps = PostedRows().ToDictionary(row => (string)row["ti"], row => (int)row["tl"]);
            // Traced from the fixture's class 3: race type M takes the main count 12, H the heat
            // count 6, S the semi count 8, and P gives 0.
            Assert.Equal(new[] { 12, 6, 8, 0 }, new[] { laps["M1"], laps["H1"], laps["S1"], laps["P1"] });
        }

        [Fact]
        public void Without_a_user_name_nothing_is_posted()
        {
            db.AddRow("U1");
            Registry.SetUser("");
            try
            {
                // With an empty user name, Update returns 0 and posts nothing at all, not even to
                // /api/log.
                Assert.Equal(0, Trackside.Update());
                Assert.Empty(db.Receiver.Requests);
            }
            finally
            {
                // Restored in finally because the fixture, and this user name, are shared with the
                // other tests.
                Registry.SetUser("Tester");
            }
        }

        [Fact]
        public void A_failure_is_reported_and_the_next_tick_connects_again()
        {
            // A refused upload drops the connection, so the next tick opens the database again.
            db.AddRow("E1");
            db.Receiver.Answer = System.Net.HttpStatusCode.InternalServerError;
            // A 500 answer makes Update return 0, set "Not Connected" and post a report to
            // /api/log whose log text holds the status code.
            Assert.Equal(0, Trackside.Update());
            db.Receiver.Answer = System.Net.HttpStatusCode.OK;
            Assert.Equal("Not Connected", FeedApp.Default.Status);
            Assert.Contains("StatusCode:InternalServerError", (string)JObject.Parse(db.Receiver.Requests.Last().Body)["log"]);

            // The OleDb stub opens with FailIfMissing, so a missing file makes the open fail. The
            // report's "log" field is itself JSON text carrying a Message.
            db.Register(db.Path + ".missing");
            try
            {
                Trackside.Update();
                Assert.Equal("Not Connected", FeedApp.Default.Status);
                var report = JObject.Parse(db.Receiver.Requests.Last().Body);
                Assert.Equal("/api/log", db.Receiver.Requests.Last().Path);
                Assert.Equal("Tester", (string)report["user"]);
                Assert.NotEmpty((string)JObject.Parse((string)report["log"])["Message"]);
            }
            finally
            {
                db.Register(db.Path);
            }

            // With DBQ restored, the next tick opens the database again and the status returns to
            // connected.
            Trackside.Update();
            Assert.Equal("Connected as Tester", FeedApp.Default.Status);
        }
    }
}
