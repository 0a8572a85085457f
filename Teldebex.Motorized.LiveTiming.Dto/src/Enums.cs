/*
 * Groups the enumerations the DTOs use as types nested under Enums, so code names them as
 * Enums.SessionType and so on.
 */
namespace Teldebex.Motorized.LiveTiming.Dto.Models
{
    public class Enums
    {
        public enum ResultsType
        {
            Full,
            Partial,
            Trigger,
            Refresh
        }
        public enum FlagStatus
        {
            Green,
            Yellow,
            Red,
            Finish,
            Stop,
            Purple,
            Unkown
        }
        public enum EventStatus
        {
            Inactive,
            Active,
            Finished
        }

        /// <summary>
        /// Explicit values make Race 0, so a default SessionType is Race, matching the fallback in
        /// ParseSessionTypeFromOrbits.
        /// </summary>
        public enum SessionType
        {
            Race = 0,
            Practice = 1,
            Qualifying = 2
        }
    }
}
