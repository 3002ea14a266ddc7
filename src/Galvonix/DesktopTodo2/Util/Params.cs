using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Util
{
    public class Params
    {
        /// <summary>
        /// Id of the "none" tag (Tag.CreateNone).
        /// </summary>
        public const string EMPTY_TAG_ID = DesktopTodoObject.ID_NONE;
    }
}
