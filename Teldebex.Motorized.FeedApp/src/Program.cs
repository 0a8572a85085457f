/*
 * Runs a timer that, on each tick, pulls new timing rows through Trackside, posts them, refreshes
 * the status window and records the bytes sent, while the status form runs the message loop. The
 * timer's Elapsed event fires on a thread-pool thread, not the UI thread.
 */
using Microsoft.Win32;
using Teldebex.Motorized.LiveTiming.Dto.Models;
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data.OleDb;
using System.Windows.Forms;

namespace Teldebex.Motorized.FeedApp
{
    internal static class Program
    {
        private static System.Timers.Timer updateTimer;
        private static Status statusform;


        [STAThread]
        static void Main(string[] args)
        {
            // UploadInterval is in seconds and Timer takes milliseconds, so the default of 5 gives
            // 5000 ms. The timer starts before the form is created, which is why the handler tests
            // statusform for null.
            updateTimer = new System.Timers.Timer(Registry.UploadInterval * 1000);
            updateTimer.Elapsed += ElvitraFeedUpdate;
            updateTimer.Start();

            statusform = new Status();
            Application.EnableVisualStyles();
            Application.Run(statusform);
        }

        private static void ElvitraFeedUpdate(object sender, EventArgs e)
        {
            var bytesSent = Trackside.Update();
            statusform?.UpdateFeedStatus();
            // The interval is re-read on every tick, so a changed setting takes effect from the
            // next cycle without a restart.
            updateTimer.Interval = Registry.UploadInterval * 1000;
            DataUsage.UpdateDataSent(bytesSent);
        }
    }
}
