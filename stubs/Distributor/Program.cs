// Stand-in for the distributor server that the feed app posts to: it listens on
// http://localhost:5000/, prints what a POST to /api/tracksideview or /api/log holds, and answers
// 200 for what it can read, 400 for the rest.
using System;
using System.IO;
using System.Net;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Teldebex.Motorized.LiveTiming.Dto.Models;

namespace Distributor
{
    internal static class Program
    {
        private static void Main()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:5000/");
            listener.Start();
            Console.WriteLine("Distributor listening on http://localhost:5000/");
            while (true)
            {
                var context = listener.GetContext();
                string body;
                using (var reader = new StreamReader(context.Request.InputStream))
                {
                    body = reader.ReadToEnd();
                }
                try
                {
                    Receive(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath, body);
                    context.Response.StatusCode = 200;
                }
                catch (Exception e)
                {
                    Console.WriteLine("400 " + context.Request.Url.AbsolutePath + ": " + e.Message);
                    context.Response.StatusCode = 400;
                }
                context.Response.Close();
            }
        }

        private static void Receive(string request, string body)
        {
            switch (request)
            {
                case "POST /api/tracksideview":
                    var feed = JsonConvert.DeserializeObject<TracksideFeed>(body);
                    Console.WriteLine($"{DateTime.Now} feed: event {feed.Event.EventId} \"{feed.Event.EventName}\", run {feed.ViewMetadata.RunId}, user {feed.ViewMetadata.User}, {feed.Viewer.Rows.Count} rows");
                    foreach (var row in feed.Viewer.Rows)
                    {
                        Console.WriteLine($"  racer {row.racer_id} {row.fname} {row.lname}, record {row.tp_record_nbr}");
                    }
                    break;
                case "POST /api/log":
                    var report = JObject.Parse(body);
                    Console.WriteLine($"{DateTime.Now} log from {report.Value<string>("user")}: {report.Value<string>("log")}");
                    break;
                default:
                    throw new InvalidOperationException("unknown request " + request);
            }
        }
    }
}
