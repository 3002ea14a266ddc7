/*
 * Holds one bracketed status text for each sync step, from signing in through the folder, context,
 * task and note passes. Being constants, they are copied into calling code when it is compiled.
 */
namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Application status texts shown while syncing.
    /// </summary>
    public class CommonConstant
    {
        public const string SS_REQUESTING_TOKEN = "[Signing in]";
        public const string SS_REFRESH_TOKEN = "[Refreshing sign-in]";
        public const string SS_REQUESTING_USER_INFO = "[Requesting account info]";
        public const string SS_SYNCING_FOLDER = "[Synchronizing folders]";
        public const string SS_SYNCING_CONTEXT = "[Synchronizing contexts]";
        public const string SS_SYNCING_TASK = "[Synchronizing tasks]";
        public const string SS_SYNCING_NOTE = "[Synchronizing notes]";
    }
}
