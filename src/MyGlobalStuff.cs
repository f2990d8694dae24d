namespace LapToy
{
    /// <summary>
    /// Description of MyGlobalStuff.
    /// </summary>
    internal class MyGlobalStuff
    {
        /// <summary>
        /// Set to 1 when the previous KeyDown was a Shift, and 0 otherwise.
        /// </summary>
        public static int flgExit1;
        /// <summary>
        /// Null until a mode is chosen; PlayMode() treats it as Colors.
        /// </summary>
        public static string PlayMode;
        public MyGlobalStuff()
        {
        }
    }
}
