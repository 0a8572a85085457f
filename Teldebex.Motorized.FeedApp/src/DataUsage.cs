namespace Teldebex.Motorized.FeedApp
{
    /// <summary>
    /// Adds up the bytes that the uploads have sent since the app started.
    /// </summary>
    public static class DataUsage
    {
        public static long DataSent { get; private set; }

        public static void UpdateDataSent(int bytes)
        {
            DataSent += bytes;
        }
    }
}
