/*
 * Maps a session code, either a single letter or the full word, onto Enums.SessionType.
 */
using Teldebex.Motorized.LiveTiming.Services.Models;
using Newtonsoft.Json.Converters;

namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class EnumHelpers
    {
        public static Enums.SessionType ParseSessionTypeFromOrbits(string value)            
        {
            switch (value)
            {
                case "P":
                case "Practice":
                    return Enums.SessionType.Practice;

                case "Q":
                case "Qualifying":
                    return Enums.SessionType.Qualifying;

                case "R":
                case "Race":
                // Any other string, including null, falls through to Race; matching is
                // case-sensitive, so "practice" also yields Race.
                default:
                    return Enums.SessionType.Race;
            }
        }
    }
}
