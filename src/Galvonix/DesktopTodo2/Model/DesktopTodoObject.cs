using Galvonix.DesktopTodo2.Util;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Security.AccessControl;

namespace Galvonix.DesktopTodo2.Model
{
  /// <summary>
  /// Base class for database objects.
  /// </summary>
  public class DesktopTodoObject
  {
    /// <summary>
    /// Id of the local placeholder objects; sync skips it when removing objects missing from the
    /// server.
    /// </summary>
    public const string ID_NONE = "0";

    /// <summary>
    /// Initializes a new instance of the <see cref="DesktopTodoObject" /> class.
    /// </summary>
    public DesktopTodoObject()
    {
      // A new local object gets a GUID id until the server assigns its own.
      Id = System.Guid.NewGuid().ToString();
    }

    /// <summary>
    /// Determines whether [should serialize identifier]. Used for custom
    /// object serialization that omits the Id property. Since JSON.NET wants
    /// a simple method that only takes this object as an argument, I can't
    /// add arguments that specifify if the object is coming from the server
    /// or going to the server.
    /// </summary>
    /// <returns></returns>
    public bool ShouldSerializeId()
    {
      //If Id is GUID (user created with desktop todo), don't serialize it. Otherwise do.
      // GUID ids are local only and left out of the JSON, so the server assigns one;
      // server-assigned ids are sent.
      return !Util.Util.IsGUID(Id);
    } //ShouldSerializeId

    private string mId;

    /// <summary>
    /// Gets or sets the identifier.
    /// </summary>
    [JsonProperty("id")]
    public string Id
    {
      get 
      { 
        return mId; 
      }
      set 
      {
        mId = value; 
      }
    }
  } //DesktopTodoObject
}
