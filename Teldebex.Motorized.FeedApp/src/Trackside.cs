/*
 * Each Update call reads the timing database through OLE DB and finds which transponders have
 * newer rows than last time. It then loads their full rows joined to class, event, racer and brand
 * data, and posts the result as JSON to the distributor. State lasts between calls in static
 * fields: the open connection, the feed object, the last record number per transponder, and a
 * seconds counter. Once that counter passes 60, the transponder map is cleared and the event
 * details are reloaded. Update drives the order Init, CreateFeed, then Send, while CreateEvent
 * runs from within CreateFeed. Any failure is logged remotely and drops the connection.
 */
using Microsoft.Win32;
using Teldebex.Motorized.LiveTiming.Dto.Models;
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;

namespace Teldebex.Motorized.FeedApp
{
    public static class Trackside
    {
        /// <summary>
        /// One feed object is reused for the whole run. Its Event lets CreateEvent skip reloading,
        /// and its Rows list is replaced only on calls that find data.
        /// </summary>
        private static TracksideFeed feed = new TracksideFeed();
        private static OleDbConnection _dbConnection;
        /// <summary>
        /// Maps each tp_id to the highest tp_record_nbr already sent for it.
        /// </summary>
        private static Dictionary<string, int> racers = new Dictionary<string, int>();
        /// <summary>
        /// Adds up the configured upload interval, in seconds, once per CreateFeed call.
        /// CreateEvent sets it back to 0 when it reloads the event.
        /// </summary>
        private static int refreshTotal = 0;
        private static bool refreshEvent = true;

        public class Report
        {
            public string user { get; set; }
            public string log { get; set; }
        }

        /// <summary>
        /// Reads the database file path from the DBQ value of the current user's ODBC data source
        /// named Trackside. Registry.GetValue gives null when the key or value is absent.
        /// </summary>
        private static string TrackSideDb()
        {
            return (string)Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\Software\ODBC\ODBC.INI\Trackside", "DBQ", null);
        }

        private static void Init()
        {
            // The connection is opened once and kept open. Update nulls it after any failure, so
            // the next call reconnects.
            if (_dbConnection != null)
                return;

            _dbConnection = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + TrackSideDb() + ";Jet OLEDB:Database Password=<db-password>;");
            _dbConnection.Open();
        }

        public static int Update()
        {
            var hasData = false;
            var bytesSent = 0;
            try
            {
                Init();
                // Init runs before this check, so database errors are still reported while no user
                // is set. With no user, nothing is read or sent and the status text is left as it
                // was.
                if (string.IsNullOrEmpty(Registry.User()))
                    return bytesSent;
                hasData = CreateFeed();
                if (hasData)
                {
                    bytesSent = Send();
                }

                // This is set after every call that completes, including calls that had nothing
                // new to send.
                FeedApp.Default.Status = "Connected as " + Registry.User();
            }
            catch (Exception e)
            {
                FeedApp.Default.Status = "Not Connected";
                var json = JsonConvert.SerializeObject(e);
                Log(json);
                // The connection is dropped so that Init opens a fresh one on the next tick.
                if (_dbConnection != null)
                {
                    _dbConnection.Dispose();
                    _dbConnection.Close();
                    _dbConnection = null;
                }
            }
            return bytesSent;
        }

        public static bool CreateFeed()
        {
            var hasData = false;
            // Builds a SQL IN list such as "(20,18)" from the record numbers chosen below.
            var recordNumberList = "(";
            var sw = new Stopwatch();
            sw.Start();
            // Clearing the map makes every transponder count as new, so the next send carries a
            // full set of rows. This repeats on each call until CreateEvent resets the counter.
            if (refreshTotal > 60)
            {
                racers = new Dictionary<string, int>();
            }
            //Check if there is a new row with the racers current position
            var cmd = new OleDbCommand("Select tp_record_nbr,tp_id FROM tp_realtime_viewer order by tp_record_nbr desc", _dbConnection);
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                while (rdr != null && rdr.Read())
                {
                    var tpId = rdr["tp_id"].ToString();
                    // The cast requires the column to hold a 32-bit integer. Any other type
                    // throws, and Update catches it.
                    var tpRecordNbr = (int)rdr["tp_record_nbr"];
                    if (!racers.ContainsKey(tpId))
                    {
                        //Request FULL tracksite row for this new racer.
                        recordNumberList += tpRecordNbr + ",";
                        //Add them to the dictionary so that we don't request rows again.
                        racers.Add(tpId, tpRecordNbr);
                        hasData = true;
                        continue;
                    }
                    // The query is in descending order, so the first row read for a tp_id is its
                    // newest. For example, take rows (20,A), (18,B), (15,A) and an empty map: A→20
                    // and B→18 are added, while A's row 15 is neither equal nor greater and is
                    // skipped. If a later call sees (22,A), A advances and sets hasData, and B's
                    // equal row 18 is also listed but does not set hasData. As a result, every
                    // known racer's latest row is sent whenever any racer changes.
                    if (tpRecordNbr == racers[tpId])
                    {
                        //Request FULL tracksite row
                        recordNumberList += tpRecordNbr + ",";
                    }
                    else if (tpRecordNbr > racers[tpId])
                    {
                        //Racer has had their position updated, request full row.
                        recordNumberList += tpRecordNbr + ",";
                        //Update the dictionary with the latest row count.
                        racers[tpId] = tpRecordNbr;
                        hasData = true;
                    }
                }
                // This removes the trailing comma. The list is only used when hasData is true, and
                // that implies at least one number was added.
                recordNumberList = recordNumberList.Trim(',');
                recordNumberList += ")";
            }
            if (hasData)
            {
                //Add full row
                var query =
                    "Select tp_realtime_viewer.*, class.class_desc, racer_info.fname, racer_info.lname, racer_info.city, machine_brands.machine_brand_desc,  event_classes.heat_nbr_of_laps, event_classes.semi_nbr_of_laps, event_classes.main_nbr_of_laps " +
                    " FROM ((((tp_realtime_viewer " +
                    " INNER JOIN class ON tp_realtime_viewer.class_id = class.class_id) " +
                    " INNER JOIN event_classes ON tp_realtime_viewer.class_id = event_classes.class_id AND tp_realtime_viewer.event_id = event_classes.event_id) " +
                    " INNER JOIN racer_info ON tp_realtime_viewer.racer_id = racer_info.racer_id) " +
                    " INNER JOIN machine_brands ON tp_realtime_viewer.brand_id = machine_brands.machine_brand_id) " +
                    " WHERE tp_realtime_viewer.tp_record_nbr IN " + recordNumberList;

                cmd = new OleDbCommand(query, _dbConnection);
                // When hasData is false, the earlier rows stay in the feed but are not sent.
                feed.Viewer.Rows = new List<TracksideRow>();
                using (OleDbDataReader rdr = cmd.ExecuteReader())
                {
                    var first = true;
                    while (rdr != null && rdr.Read())
                    {
                        // Event id, session id, race type and moto number are taken only from the
                        // first row, and they label the whole feed.
                        if (first)
                        {
                            first = false;
                            FeedApp.Default.EventId = rdr["event_id"].ToString();
                            FeedApp.Default.RunId = rdr["session_id"].ToString();
                            var raceType = rdr["race_type"].ToString();
                            var raceNumber = rdr["moto_nbr"].ToString();
                            CreateEvent(raceType, raceNumber);
                            feed.ViewMetadata = new ViewMetadata();
                            feed.ViewMetadata.User = Registry.User();
                            feed.ViewMetadata.ComputerId = Registry.Computer();
                            feed.ViewMetadata.SoftwareVersion = "Trackside " + Application.ProductVersion;
                            feed.ViewMetadata.TimeOfDay = DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss");
                            feed.ViewMetadata.EventId = FeedApp.Default.EventId;
                            feed.ViewMetadata.RunId = FeedApp.Default.RunId;
                        }
                        var viewer = new TracksideRow();
                        viewer.date_scanned = rdr["date_scanned"].ToString();
                        // TimeSpan.Parse throws on text it cannot read, which aborts the whole
                        // call through Update's catch.
                        viewer.time_scanned = TimeSpan.Parse(rdr["time_scanned"].ToString());
                        viewer.class_id = rdr["class_id"].ToString();
                        viewer.class_desc = rdr["class_desc"].ToString();
                        viewer.group_nbr = rdr["group_nbr"].ToString();
                        viewer.racer_id = rdr["racer_id"].ToString();
                        viewer.race_type = rdr["race_type"].ToString();
                        viewer.fname = rdr["fname"].ToString();
                        viewer.lname = rdr["lname"].ToString();
                        viewer.city = rdr["city"].ToString();
                        viewer.machine_brand_desc = rdr["machine_brand_desc"].ToString();
                        viewer.tp_id = rdr["tp_id"].ToString();
                        viewer.tp_record_nbr = rdr["tp_record_nbr"].ToString();
                        viewer.class_position = rdr["class_position"].ToString();
                        viewer.oa_position = rdr["oa_position"].ToString();
                        uint lapNbr;
                        // TryParse leaves 0 when the value is empty or not a valid unsigned
                        // number.
                        uint.TryParse(rdr["lap_nbr"].ToString(), out lapNbr);
                        viewer.lap_nbr = lapNbr;
                        uint leadLap;
                        uint.TryParse(rdr["lead_lap_nbr"].ToString(), out leadLap);
                        viewer.lead_lap_nbr = leadLap;
                        viewer.racing_nbr = rdr["racing_nbr"].ToString();
                        viewer.lap_time = rdr["lap_time"].ToString();
                        viewer.time_behind = rdr["time_behind"].ToString();
                        viewer.lap_seconds = rdr["lap_seconds"].ToString();
                        viewer.final_lap_ind = rdr["final_lap_ind"].ToString();
                        viewer.prev_lap_time = rdr["prev_lap_time"].ToString();
                        viewer.prev_position = rdr["prev_position"].ToString();
                        viewer.brand_id = rdr["brand_id"].ToString();
                        viewer.lap_sequence = rdr["lap_sequence"].ToString();
                        int numberOfLaps = 0;
                        // The race type letter picks which lap-count column applies: M uses main,
                        // H uses heat, S uses semi. Any other letter gives 0.
                        switch (viewer.race_type)
                        {
                            case "M":
                                int.TryParse(rdr["main_nbr_of_laps"].ToString(), out numberOfLaps);
                                viewer.nbr_of_laps = numberOfLaps;
                                break;
                            case "H":
                                int.TryParse(rdr["heat_nbr_of_laps"].ToString(), out numberOfLaps);
                                viewer.nbr_of_laps = numberOfLaps;
                                break;
                            case "S":
                                int.TryParse(rdr["semi_nbr_of_laps"].ToString(), out numberOfLaps);
                                viewer.nbr_of_laps = numberOfLaps;
                                break;
                            default:
                                viewer.nbr_of_laps = 0;
                                break;
                        }
                        feed.Viewer.Rows.Add(viewer);
                    }
                }
            }
            // This counts configured seconds, not time actually elapsed. At 5 seconds per call,
            // the thirteenth call reaches 65 and passes the limit of 60.
            refreshTotal += Registry.UploadInterval;
            // The joins can return no rows even when new record numbers were found, so an empty
            // result is treated as having nothing to send.
            if (feed.Viewer.Rows.Count == 0)
                hasData = false;
            return hasData;
        }


        /// <summary>
        /// Any non-OK reply throws, and Update's catch then logs it and drops the connection. The
        /// value returned is the attempt count times the UTF-16 byte length of the JSON, so 1000
        /// characters sent once counts as 2000 bytes.
        /// </summary>
        private static int Send()
        {
            var json = JsonConvert.SerializeObject(feed);
            var client = new RestClient(FeedApp.Default.Distributor);
            var request = new RestRequest("/api/tracksideview", Method.POST);
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            request.AddHeader("Apikey", "<api-key>");
            var response = client.Execute(request);
            if (response.StatusCode != System.Net.HttpStatusCode.OK)
                throw new Exception("StatusCode:" + response.StatusCode);
            // The size shown is the character count divided by 1024 using integer division, so
            // anything under 1024 characters shows as 0k.
            Console.WriteLine(DateTime.Now + " Sent:" + (json.Length / 1024) + "k  (" + feed.Viewer.Rows.Count + " racers)");

            return request.Attempts * System.Text.Encoding.Unicode.GetByteCount(json);
        }

        /// <summary>
        /// Posts the text with the current user to the log endpoint. The reply status is only
        /// written to the console, and a non-OK reply does not throw.
        /// </summary>
        private static void Log(string log)
        {
            var report = new Report {log = log, user = Registry.User()};
            var json = JsonConvert.SerializeObject(report);
            var client = new RestClient(FeedApp.Default.Distributor);
            var request = new RestRequest("/api/log", Method.POST);
            request.AddParameter("application/json", json, ParameterType.RequestBody);
            request.AddHeader("Apikey", "<api-key>");
            var response = client.Execute(request);
            Console.WriteLine(response.StatusCode);
        }
        public static void CreateEvent(string raceType, string raceNumber)
        {
            // The reload is skipped while the counter is 60 or less and the loaded event and run
            // match the ones just read from the first row. When it is skipped, the stored race
            // type and number stay as they were.
            if (refreshTotal <= 60 
                && !string.IsNullOrEmpty(feed.Event.EventId) 
                && FeedApp.Default.EventId == feed.Event.EventId 
                && FeedApp.Default.RunId == feed.Event.RunId)
                return;
            // The counter is reset before the query, so the reload waits another minute even if no
            // event row is found.
            refreshTotal = 0;
            var cmd = new OleDbCommand("Select * FROM event_data WHERE event_id = ?", _dbConnection);
            int eventId;
            // OLE DB binds ? placeholders by position. The id is bound as an int when it parses,
            // and otherwise as the original string.
            cmd.Parameters.AddWithValue("@event_id", int.TryParse(FeedApp.Default.EventId, out eventId) ? (object)eventId : FeedApp.Default.EventId);
            using (OleDbDataReader rdr = cmd.ExecuteReader())
            {
                // If several rows match, the last one wins. If none match, feed.Event keeps its
                // earlier values.
                while (rdr != null && rdr.Read())
                {
                    feed.Event.EventId = rdr["event_id"].ToString();
                    feed.Event.RunId = FeedApp.Default.RunId;
                    feed.Event.EventName = rdr["event_name"].ToString();
                    feed.Event.StartDate = rdr["event_date"].ToString();
                    feed.Event.DayOfYear = DateTime.Now.DayOfYear;
                    feed.Event.TrackName = rdr["track_name"].ToString();
                    feed.Event.RaceType = raceType;
                    // Convert.ToInt32 returns 0 for a null string and throws on text that is not
                    // numeric.
                    feed.Event.RaceNumber = Convert.ToInt32(raceNumber);
                }
            }
        }
    }
}
