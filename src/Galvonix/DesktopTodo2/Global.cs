namespace Galvonix.DesktopTodo2
{
    /// <summary>
    /// Application-wide switches.
    /// </summary>
    public static class Global
    {
        /// <summary>
        /// While set, sync neither starts nor handles account info replies.
        /// </summary>
        public static bool UseTestingMode;
    }
}
