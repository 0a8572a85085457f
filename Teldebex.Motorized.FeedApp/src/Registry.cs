/*
 * Keeps per-user settings under one current-user registry key: a user name, an eight-letter
 * computer id and an upload interval in seconds. Each getter returns the value cached in a static
 * member when one is set, and otherwise reads the key. Setters write to the key and update the
 * cache. Computer() creates and stores a random id the first time none is found, so later runs
 * reuse it.
 */
using System;
using System.Linq;
using Microsoft.Win32;

namespace Teldebex.Motorized.FeedApp
{


    public static class Registry
    {
        
        /// <summary>
        /// A null value means the interval is not cached. Only the default path and the setter fill
        /// this field. A value read from the key is returned without being cached, so every get
        /// reads the registry again until the setter runs.
        /// </summary>
        private static int? _uploadInterval { get; set; }

        public static string Username { get; set; }
        public static string ComputerId { get; set; }

        public static string User()
        {
            // Only a null value triggers a read. An empty string loaded from the key is cached and
            // returned, and Trackside.Update treats that as having no user.
            if (Username == null)
            {
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Elvitra Feed App\", true);
                var value = key?.GetValue("Username");
                key?.Close();
                if (value != null)
                {
                    Username = value.ToString();
                }
            }
            return Username;
        }

        public static void SetUser(string username)
        {
            var rk = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Elvitra Feed App\");
            if (rk != null)
            {
                // RegistryKey.SetValue rejects null, so a null name is stored as an empty string.
                // The cache keeps the null, so the next User() call reads that empty string back.
                rk.SetValue("Username", username ?? string.Empty);
                Username = username;
                rk.Close();
            }
        }
        public static string Computer()
        {
            if (ComputerId == null)
            {
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Elvitra Feed App\", true);
                var value = key?.GetValue("ComputerId");
                key?.Close();
                if (value != null)
                {
                    ComputerId = value.ToString();
                }
                // Each of the 8 characters is drawn on its own from the 26 uppercase letters,
                // which gives 26^8 possible ids. The id is written back so it stays the same
                // across restarts.
                if (ComputerId == null)
                {
                    Random random = new Random();
                    ComputerId = new string(Enumerable.Repeat("ABCDEFGHIJKLMNOPQRSTUVWXYZ", 8)
                      .Select(s => s[random.Next(s.Length)]).ToArray());
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Elvitra Feed App\");
                    key.SetValue("ComputerId", ComputerId);
                    key.Close();
                }
            }
            return ComputerId;
        }

        public static int UploadInterval
        {
            get
            {
                if (_uploadInterval != null)
                    return _uploadInterval.Value;
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Elvitra Feed App\");
                var value = key?.GetValue("UploadInterval");
                key?.Close();
                if (value != null)
                {
                    // A stored value that is not numeric makes int.Parse throw a FormatException
                    // to the caller.
                    return int.Parse(value.ToString());
                }

                _uploadInterval = 5;
                return _uploadInterval.Value;
            }

            set
            {
                _uploadInterval = value;
                var key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Elvitra Feed App\", true);
                if (key == null)
                {
                    key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Elvitra Feed App\");
                }
                // A non-null int? boxes as a plain int, so the interval is stored as a DWORD.
                key.SetValue("UploadInterval", _uploadInterval);
                key.Close();
            }
        }
    }
}
