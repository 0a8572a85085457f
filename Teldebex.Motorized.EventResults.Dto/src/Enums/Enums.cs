namespace Teldebex.Motorized.EventResults.Dto.Models.Enums
{
    /// <summary>
    /// Class that represents all the enums that are used in the web api calls
    /// </summary>
    public static class Enums
    {
        #region Enums

        /// <summary>
        /// Defines options for search filters
        /// </summary>
        public enum SearchFilter
        {
            Events,
            Locations,
            Racers,
            Transponders,
            AccountId
        }

        /// <summary>
        /// Member names are lowercase and may be used as text in requests, so keep the casing.
        /// </summary>
        public enum SearchMode
        {
            any,
            all
        }

        public enum SearchType
        {
            Event,
            Racer,
            Profile,
            All
        }

        /// <summary>
        /// Numbers group the sports: 0 is Unknown, 10 and up are Active, 100 and up are Motorized.
        /// </summary>
        public enum Sport
        {
            //Common
            Unknown = 0,
            //Active
            Cycling = 10,
            IceSkating = 11,
            InlineSkating = 12,
            Running = 13,
            Swimming = 14,
            //Motorized
            Bike = 100,
            Car = 101,
            Karting = 102,
            ModelBoatRacing = 103,
            MX = 104,
            RC = 105,
            StockCar = 106,
            //Fallback
            Other = 107,
        }

        /// <summary>
        /// The order gives Motorized the value 0, so it is the default.
        /// </summary>
        public enum SportCategory
        {
            Motorized,
            Active
        }
        #endregion Enums
    }    
}
