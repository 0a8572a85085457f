/*
 * Exercises the feed app in three ways. It starts FeedApp.exe under mono and waits for its first
 * output line. It drives the Status window through its named controls. It also checks the values
 * that Registry keeps under the HKEY_CURRENT_USER key, resetting Registry's in-memory copies
 * between reads, by reflection where the member is not public.
 */
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using Teldebex.Motorized.FeedApp;
using Xunit;

namespace Backend.Tests
{
    public class FeedAppTests
    {
        private const string Key = @"HKEY_CURRENT_USER\Software\Elvitra Feed App";

        [Fact]
        public async Task Program_opens_the_window_and_ticks()
        {
            // The exe is started from the test assembly's own folder, and redirected standard
            // output lets the test read the app's lines.
            var start = new ProcessStartInfo("mono", "FeedApp.exe")
            {
                WorkingDirectory = System.AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            // A home of its own: no user and no database, so the first tick reports its failure.
            start.EnvironmentVariables["HOME"] = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            using (var app = Process.Start(start))
            {
                try
                {
                    var firstTick = app.StandardOutput.ReadLineAsync();
                    // WhenAny returns whichever task ends first, so the assert holds only if a
                    // line arrived within 20 s. HasExited false then shows the app was still
                    // running after that first tick.
                    Assert.Same(firstTick, await Task.WhenAny(firstTick, Task.Delay(20000)));
                    Assert.False(app.HasExited);
                }
                finally
                {
                    // Killing in finally stops the app even when an assert above fails.
                    app.Kill();
                }
            }
        }

        [Fact]
        public void Window_shows_the_status_and_saves_user_and_interval()
        {
            // The window is made and shown on the test thread, so UpdateFeedStatus sets the label
            // directly instead of queuing through BeginInvoke, and the assert sees the new text.
            using (var window = new Status())
            {
                window.Show();
                FeedApp.Default.Status = "Connected as Tester";
                window.UpdateFeedStatus();
                Assert.Equal("Connected as Tester", window.Controls["statusLabel"].Text);

                window.Controls["userTextBox"].Text = "Ridge";
                ((NumericUpDown)window.Controls["intervalUpDown"]).Value = 9;
                ((Button)window.Controls["saveButton"]).PerformClick();
            }
            Assert.Equal("Ridge", Microsoft.Win32.Registry.GetValue(Key, "Username", null));
            // Assert.Equal compares the boxed values, so this passes only if the interval was
            // stored as a number, not as the text "9".
            Assert.Equal(9, Microsoft.Win32.Registry.GetValue(Key, "UploadInterval", null));
        }

        [Fact]
        public void Computer_id_is_made_once_and_kept()
        {
            // Clearing ComputerId makes Computer() look past its in-memory value. The second clear
            // shows the id is found again where the first call kept it, not generated anew.
            Registry.ComputerId = null;
            var id = Registry.Computer();
            Assert.Matches("^[A-Z]{8}$", id);
            Registry.ComputerId = null;
            Assert.Equal(id, Registry.Computer());
        }

        [Fact]
        public void Upload_interval_defaults_to_5_and_a_saved_value_is_read_back()
        {
            // _uploadInterval is a non-public static property. Setting it to null drops the
            // in-memory interval, so the next read goes back to the registry.
            var cache = typeof(Registry).GetProperty("_uploadInterval", BindingFlags.NonPublic | BindingFlags.Static);
            using (var key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Elvitra Feed App\"))
            {
                // CreateSubKey opens the key or makes it, and DeleteValue with false does not
                // throw when the value is absent, so the default path is tested from a clean
                // state.
                key.DeleteValue("UploadInterval", false);
            }
            cache.SetValue(null, null);
            Assert.Equal(5, Registry.UploadInterval);

            Registry.UploadInterval = 12;
            cache.SetValue(null, null);
            Assert.Equal(12, Registry.UploadInterval);
        }
    }
}
