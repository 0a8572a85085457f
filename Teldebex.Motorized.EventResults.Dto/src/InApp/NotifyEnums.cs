namespace Teldebex.Motorized.EventResults.Dto.Models.InApp
{
    public static class NotifyEnums
    {
        /// <summary>
        /// Members have no explicit numbers, so reordering changes the numeric value of each type.
        /// </summary>
        public enum NotifyType
        {
            /// <summary>
            /// A published event
            /// </summary>
            EventPublished,

            /// <summary>
            /// A published event of a user the account is following
            /// </summary>
            FriendsEventPublished,

            /// <summary>
            /// A new user the account is following
            /// </summary>
            FriendFollowed,

            /// <summary>
            /// A following user starts a new live timing session
            /// </summary>
            LiveTimingSessionStarted,

            /// <summary>
            /// An event that contains a user that the account follows starts a new live timing session 
            /// </summary>
            LiveTimingFriendsSessionStarted
        }
    }
}
