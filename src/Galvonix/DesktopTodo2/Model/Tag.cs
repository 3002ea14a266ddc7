using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
  /// <summary>
  /// Defines a task tag.
  /// </summary>
  public class Tag : DesktopTodoObject
  {
    /// <summary>
    /// Creates the none tag.
    /// </summary>
    /// <returns></returns>
    public static Tag CreateNone()
    {
      Tag tag = new Tag();
      // The fixed ID_NONE id marks this as the placeholder that is never synced.
      tag.Id = ID_NONE;
      tag.Name = "None";
      return tag;
    } //CreateNone

    private string mName;
    
    /// <summary>
    /// Gets or sets the name.
    /// </summary>
    public string Name
    {
      get { return mName; }
      set { mName = value; }
    }
  } //Tag
}
