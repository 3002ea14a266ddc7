using System;
using System.Collections.Generic;
using System.Linq;
using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Service.RestServices;
using NLog;
using Galvonix.DesktopTodo2.Service;

namespace Galvonix.DesktopTodo2.Sync
{
  /// <summary>
  /// Handles context synchronization between local (SQLite) and remote (MySQL)
  /// database.
  /// </summary>
  public class ContextSynchronizer : Synchronizer<Context>
  {
    RequestContext mServiceRequest;
    bool mServerHasChanges;

    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Initializes a new instance of the <see cref="ContextSynchronizer" /> class.
    /// </summary>
    /// <param name="dbContext">The database context.</param>
    public ContextSynchronizer(DesktopTodoContext dbContext)
      : base(dbContext)
    {
      //Create service request object
      mServiceRequest = new RequestContext();
      //Register for callbacks
      mServiceRequest.GotContexts += onGotContexts;
      mServiceRequest.ContextAdded += onContextAdded;
      mServiceRequest.ContextDeleted += onContextDeleted;
      mServiceRequest.ContextEdited += onContextEdited;
    } //ContextSynchronizer

    /// <summary>
    /// Resets the sync information.
    /// </summary>
    protected override void ResetSyncInfo()
    {
      // The lists are shared with mSyncInfo rather than copied, so queue changes show up in the
      // stored sync state.
      mNewObjects = mSyncInfo.ContextsNew;
      mDirtyObjects = mSyncInfo.ContextsChanged;
      LoadDeletedIds(mSyncInfo.ContextsDeleted);
    } //ResetSyncInfo

    /// <summary>
    /// Registers a to-be-deleted Context. If this Context exists in new and dirty Context list it will
    /// be removed. Also registers deleted Context id in SyncInfo contexts deleted string.
    /// </summary>
    /// <param name="deletedObject">Deleted Context</param>
    public override void RegisterDelete(Context deletedObject)
    {
      base.RegisterDelete(deletedObject);
      // Deleted ids are kept as a string in SyncInfo, so it is rewritten after every change to the
      // list.
      mSyncInfo.ContextsDeleted = GetDeletedIds();
    } //RegisterDelete

    /// <summary>
    /// Synchronizes Contexts between local and remote database.
    /// </summary>
    /// <param name="serverHasChanges">if set to <c>true</c> [server has changes].</param>
    /// <param name="token">The authentication token.</param>
    public void Sync(bool serverHasChanges, string token)
    {
      mToken = token;
      mServerHasChanges = serverHasChanges;
      // Steps run in a fixed chain, each callback starting the next: adds, then deletes, then
      // fetch, then edits, then SyncDone.
      SyncNewObject();
    } //Sync

    /// <summary>
    /// Synchronizes a new Context object.
    /// </summary>
    private void SyncNewObject()
    {
      if (mNewObjects.Count > 0)
      {
        logger.Debug("Sending new context to server. Count: {0}", mNewObjects.Count);
        // Only the head item is sent; the callback removes it and sends the next, so requests go
        // one at a time in order.
        mServiceRequest.AddContext(mNewObjects[0], mToken);
      } //if
      else
        SyncDeletedObject();
    } //SyncNewObject

    /// <summary>
    /// Synchronizes a deleted Context object.
    /// </summary>
    private void SyncDeletedObject()
    {
      if (mDeletedIds.Count > 0)
      {
        logger.Debug("Deleting context on server. Count: {0}", mDeletedIds.Count);
        mServiceRequest.DeleteContext(mDeletedIds[0], mToken);
      } //if
      else
        GetRemoteObjects();
    } //SyncDeletedObject

    /// <summary>
    /// Get Context objects from remote database.
    /// </summary>
    private void GetRemoteObjects()
    {
      // The server list is fetched only when the caller says it changed; otherwise the chain goes
      // straight to pushing edits.
      if (mServerHasChanges)
      {
        logger.Debug("Getting contexts from server.");
        mServiceRequest.GetContexts(mToken);
      } //if
      else
        SyncDirtyObject();
    } //GetRemoteObjects

    /// <summary>
    /// Synchronizes a dirty Context object.
    /// </summary>
    private void SyncDirtyObject()
    {
      if (mDirtyObjects.Count > 0)
      {
        logger.Debug("Sending edited context to server. Count: {0}", mDirtyObjects.Count);
        mServiceRequest.EditContext(mDirtyObjects[0], mToken);
      } //if
      else
      {
        FinishSync();
      } //else
    } //SyncDirtyObject
    
    /// <summary>
    /// Called when Contexts were retrieved from web service.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onGotContexts(object sender, ResponseGetContextsEventArgs e)
    {
      // A cancelled request ends the chain without firing SyncDone.
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Got contexts from server. Count: {0}", e.Contexts.Count);

        //Add new objects to local database
        foreach (Context context_ in e.Contexts)
        {
          Context local_context_ = mDbContext.Contexts.Find(context_.Id);
          if (local_context_ == null)
            mDbContext.Contexts.Add(context_);
        } //foreach

        //Delete local objects that are not on the server
        foreach (Context context_ in mDbContext.Contexts.ToList())
        {
          // The ID_NONE placeholder context is local only and must never be deleted for missing
          // from the server list.
          if (context_.Id == DesktopTodoObject.ID_NONE)
            continue;
          if (e.Contexts.Find(x => x.Id == context_.Id) == null)
            mDbContext.DeleteContext(context_);
        } //foreach

        //Update existing objects that aren't dirty locally
        foreach (Context context_ in e.Contexts)
        {
          Context local_context_ = mDbContext.Contexts.Find(context_.Id);
          // Locally edited contexts keep their edits so the following SyncDirtyObject can push
          // them over the server copy.
          if (mDirtyObjects.Contains(local_context_) == false)
            local_context_.Update(context_);
        } //foreach

        // Adds, deletes and updates are saved together before pushing edits.
        mDbContext.SaveChanges();

        //Send older Context updates to the server (if any)
        SyncDirtyObject();            
      } //if
      else
        FinishSync(e.Error);
    } //onGotContexts

    /// <summary>
    /// Called when Context was added to the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onContextAdded(object sender, ResponseAddContextEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        //Remote database has created the Context. The Context with a new id
        //should be stored locally.
        logger.Debug("Context added to server.");
        // The head of the list is the one just sent, because items are only sent and removed in
        // order.
        Context context = mNewObjects[0];
        if(context.Tasks != null)
          context.Tasks.ForEach(x => x.ContextId = e.Context.Id);
        // The local copy with its GUID id is replaced by the server's copy with its server id;
        // task links are moved to the new id first.
        mDbContext.Contexts.Remove(context);
        mDbContext.Contexts.Add(e.Context);
        mDbContext.SaveChanges();
        mNewObjects.Remove(context);
        //Send next new Context to server
        SyncNewObject();
      } //if
      else
        FinishSync(e.Error);

    } //onContextAdded
    
    /// <summary>
    /// Called when Context was deleted on the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onContextDeleted(object sender, ResponseEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Context deleted from server.");
        // The head id is the one just deleted; the stored string is refreshed so that a stopped
        // run resumes with the remaining ids.
        mDeletedIds.RemoveAt(0);
        mSyncInfo.ContextsDeleted = GetDeletedIds();
        //Delete next Context object from server
        SyncDeletedObject();
      } //if
      else
        FinishSync(e.Error);

    } //onContextDeleted

    /// <summary>
    /// Called when Context was edited on the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onContextEdited(object sender, ResponseEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Context edited on server.");
        // The head object is the one just sent.
        mDirtyObjects.RemoveAt(0);
        //Edit next Context object on server
        SyncDirtyObject();
      } //if
      else
        FinishSync(e.Error);

    } //onContextEdited
  } //ContextSynchronizer
}
