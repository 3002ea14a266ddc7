using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Reflection.Emit;
using Newtonsoft.Json;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Service.RestServices;

namespace Galvonix.DesktopTodo2.Sync
{
  /// <summary>
  /// A generic synchronizer. Handles object synchronization between local (SQLite) and remote (MySQL)
  /// database.
  /// </summary>
  /// <typeparam name="T">Synchronized object type</typeparam>
  public abstract class Synchronizer<T>
  {
    /// <summary>
    /// Fires when sync is done. Passes the sync event args which can be used to check for errors.
    /// </summary>
    public event EventHandler<SyncEventArgs> SyncDone;

    /// <summary>
    /// Sync info object.
    /// </summary>
    protected SyncInfo mSyncInfo;

    /// <summary>
    /// New objects (not yet created in remote DB).
    /// </summary>
    protected List<T> mNewObjects;

    /// <summary>
    /// Dirty objects (changed (updated) after last sync) -
    /// </summary>
    protected List<T> mDirtyObjects;

    /// <summary>
    /// Deleted object ids.
    /// </summary>
    protected List<string> mDeletedIds;

    /// <summary>
    /// User authentication token for this sync operation.
    /// </summary>
    protected string mToken;

    /// <summary>
    /// Gets the number of new objects.
    /// </summary>
    /// <value>
    /// The new count.
    /// </value>
    public virtual int NewCount { get { return mNewObjects.Count; } }

    /// <summary>
    /// Gets the number of dirty objects.
    /// </summary>
    /// <value>
    /// The dirty count.
    /// </value>
    public int DirtyCount { get { return mDirtyObjects.Count; } }

    /// <summary>
    /// Gets the number of deleted objects.
    /// </summary>
    /// <value>
    /// The deleted count.
    /// </value>
    public int DeletedCount { get { return mDeletedIds.Count; } }

    /// <summary>
    /// Gets a value indicating whether this instance has local changes.
    /// </summary>
    /// <value>
    ///   <c>true</c> if this instance has local changes; otherwise, <c>false</c>.
    /// </value>
    public bool HasLocalChanges 
    {
      // The three queues together decide whether a sync has anything to send.
      get { return (NewCount > 0 || DeletedCount > 0 || DirtyCount > 0); }
    }

    /// <summary>
    /// Gets the number of objects to sync.
    /// </summary>
    /// <value>
    /// The sync count.
    /// </value>
    public int SyncCount { get { return NewCount + DeletedCount + DirtyCount; } }
    
    /// <summary>
    /// Database context
    /// </summary>
    protected DesktopTodoContext mDbContext;

    /// <inheritdoc />
    /// <summary>
    /// Initializes a new instance of the <see cref="T:Galvonix.DesktopTodo2.Sync.Synchronizer`1" /> class.
    /// </summary>
    public Synchronizer(DesktopTodoContext dbContext)
    {
      // These empty lists are replaced by ResetSyncInfo below, which derived classes point at the
      // SyncInfo's own lists so that pending changes are stored with it.
      mNewObjects = new List<T>();
      mDirtyObjects = new List<T>();
      mDeletedIds = new List<string>();

      mDbContext = dbContext;
      // Takes the first stored SyncInfo row; with no row, info is null and the derived
      // ResetSyncInfo reads its fields, so a SyncInfo row must exist before a synchronizer is
      // built.
      ResetSyncInfo(mDbContext.SyncInfo.FirstOrDefault());
    } //Synchronizer

    /// <summary>
    /// Resets the sync information.
    /// </summary>
    /// <param name="info">The information.</param>
    public void ResetSyncInfo(SyncInfo info)
    {
      // The field is set before the abstract reset runs, because the override reads its lists and
      // deleted-id string from mSyncInfo.
      mSyncInfo = info;
      ResetSyncInfo();
    } //ResetSyncInfo

    /// <summary>
    /// Resets the sync information for a sync operation.
    /// </summary>
    protected abstract void ResetSyncInfo();

    /// <summary>
    /// Sets the database context.
    /// </summary>
    /// <param name="dbContext">The database context.</param>
    public void SetDbContext(DesktopTodoContext dbContext) { mDbContext = dbContext; }
    
    /// <summary>
    /// Clear new, dirty and deleted objects.
    /// </summary>
    public virtual void Clear()
    {
      mNewObjects.Clear();
      mDeletedIds.Clear();
      mDirtyObjects.Clear();
    } //Clear

    /// <summary>
    /// Registers a new object (an object not yet created in the remote database).
    /// </summary>
    /// <param name="newObject">New object</param>
    public void RegisterNew(T newObject)
    {
      mNewObjects.Add(newObject);
    } //RegisterNew

    /// <summary>
    /// Registers a dirty object (an object that has been modified after last sync).
    /// </summary>
    /// <param name="dirtyObject">Dirty object</param>
    public void RegisterDirty(T dirtyObject)
    {
      // An object already waiting to be created is sent whole by the add, so it is not queued as
      // dirty, and an object already queued is not added twice.
      if (mNewObjects.Contains(dirtyObject) == false && mDirtyObjects.Contains(dirtyObject) == false)
        mDirtyObjects.Add(dirtyObject);
    } //RegisterDirty

    /// <summary>
    /// Registers a to-be-deleted object. If this object exists in new and dirty object
    /// list it will removed.
    /// </summary>
    /// <param name="deletedObject"></param>
    public virtual void RegisterDelete(T deletedObject)
    {
      // An object the server has never seen just leaves the new list; nothing needs deleting
      // remotely.
      if (mNewObjects.Contains(deletedObject) == true)
      {
        //Don't register object as deleted if it's registered as new.
        mNewObjects.Remove(deletedObject);
        return;
      } //if

      if (mDirtyObjects.Contains(deletedObject))
        mDirtyObjects.Remove(deletedObject);

      // T must derive from DesktopTodoObject; any other type gives a null here and the next line
      // throws.
      DesktopTodoObject obj = deletedObject as DesktopTodoObject;

      mDeletedIds.Add(obj.Id);
    } //RegisterDelete

    /// <summary>
    /// Gets the deleted ids as comma delimited string.
    /// </summary>
    /// <returns></returns>
    public string GetDeletedIds()
    {
      // Ids are joined by commas, so ids must never contain a comma, or they split apart again on
      // reload; e.g. ids "a","b" become "a,b".
      return string.Join(",", mDeletedIds);
    }

    /// <summary>
    /// Loads the deleted ids from a string.
    /// </summary>
    /// <param name="deletedIdString">The deleted id string.</param>
    public void LoadDeletedIds(string deletedIdString)
    {
      // An empty string gives an empty list instead of one empty id, so ids pending before a wipe
      // are not kept; a null string would throw in Split.
      mDeletedIds = deletedIdString != "" ? deletedIdString.Split(',').ToList() : new List<string>();
    } //LoadDeletedIds
    
    /// <summary>
    /// Finishes this synchronization without error.
    /// </summary>
    protected void FinishSync()
    {
      FinishSync(null);
    } //FinishSync

    /// <summary>
    /// Finishes this synchronization with error.
    /// </summary>
    /// <param name="error">The error.</param>
    protected void FinishSync(Exception error)
    {
      SyncEventArgs s = new SyncEventArgs();
      s.Error = error;
      // With no subscriber the result, including any error, is dropped.
      if (SyncDone != null)
        SyncDone(this, s);
    } //FinishSync
  }
}
