using Galvonix.DesktopTodo2.DataAccess;
using Galvonix.DesktopTodo2.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using Galvonix.DesktopTodo2.Service.RestServices;
using Galvonix.DesktopTodo2.Service;
using NLog;

namespace Galvonix.DesktopTodo2.Sync
{
  /// <summary>
  /// Handles folder synchronization between local (SQLite) and remote (MySQL)
  /// database.
  /// </summary>
  public class FolderSynchronizer : Synchronizer<Folder>
  {
    RequestFolder mServiceRequest;
    bool mServerHasChanges;

    private static Logger logger = LogManager.GetCurrentClassLogger();

    /// <summary>
    /// Initializes a new instance of the <see cref="FolderSynchronizer" /> class.
    /// </summary>
    /// <param name="dbContext">The database context.</param>
    public FolderSynchronizer(DesktopTodoContext dbContext)
      : base(dbContext)
    {
      //Create service request object
      mServiceRequest = new RequestFolder();
      //Register for callbacks
      mServiceRequest.GotFolders += onGotFolders;
      mServiceRequest.FolderAdded += onFolderAdded;
      mServiceRequest.FolderDeleted += onFolderDeleted;
      mServiceRequest.FolderEdited += onFolderEdited;
    } //FolderSynchronizer

    /// <summary>
    /// Resets the sync information.
    /// </summary>
    protected override void ResetSyncInfo()
    {
      // The lists are shared with mSyncInfo rather than copied, so queue changes show up in the
      // stored sync state.
      mNewObjects = mSyncInfo.FoldersNew;
      mDirtyObjects = mSyncInfo.FoldersChanged;
      LoadDeletedIds(mSyncInfo.FoldersDeleted);
    } //ResetSyncInfo

    /// <summary>
    /// Registers a to-be-deleted Folder. If this Folder exists in new and dirty Folder list it will
    /// be removed. Also registers deleted Folder id in SyncInfo folders deleted string.
    /// </summary>
    /// <param name="deletedObject">Deleted Folder</param>
    public override void RegisterDelete(Folder deletedObject)
    {
      base.RegisterDelete(deletedObject);
      // Deleted ids are kept as a string in SyncInfo, so it is rewritten after every change to the
      // list.
      mSyncInfo.FoldersDeleted = GetDeletedIds();
    } //RegisterDelete

    /// <summary>
    /// Synchronizes Folders between local and remote database.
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
    /// Synchronizes a new Folder object.
    /// </summary>
    private void SyncNewObject()
    {
      if (mNewObjects.Count > 0)
      {
        logger.Debug("Sending new folder to server. Count: {0}", mNewObjects.Count);
        // Only the head item is sent; the callback removes it and sends the next, so requests go
        // one at a time in order.
        mServiceRequest.AddFolder(mNewObjects[0], mToken);
      } //if
      else
        SyncDeletedObject();
    } //SyncNewObject

    /// <summary>
    /// Synchronizes a deleted Folder object.
    /// </summary>
    private void SyncDeletedObject()
    {
      if (mDeletedIds.Count > 0)
      {
        logger.Debug("Deleting folder on server. Count: {0}", mDeletedIds.Count);
        mServiceRequest.DeleteFolder(mDeletedIds[0], mToken);
      } //if
      else
        GetRemoteObjects();
    } //SyncDeletedObject

    /// <summary>
    /// Get Folder objects from remote database.
    /// </summary>
    private void GetRemoteObjects()
    {
      // The server list is fetched only when the caller says it changed; otherwise the chain goes
      // straight to pushing edits.
      if (mServerHasChanges)
      {
        logger.Debug("Getting foldersffrom server.");
        mServiceRequest.GetFolders(mToken);
      } //if
      else
        SyncDirtyObject();
    } //GetRemoteObjects

    /// <summary>
    /// Synchronizes a dirty Folder object.
    /// </summary>
    private void SyncDirtyObject()
    {
      if (mDirtyObjects.Count > 0)
      {
        logger.Debug("Sending edited folder to server. Count: {0}", mDirtyObjects.Count);
        mServiceRequest.EditFolder(mDirtyObjects[0], mToken);
      } //if
      else
      {
        FinishSync();
      } //else
    } //SyncDirtyObject
    
    /// <summary>
    /// Called when Folders were retrieved from web service.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onGotFolders(object sender, ResponseGetFoldersEventArgs e)
    {
      // A cancelled request ends the chain without firing SyncDone.
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Got folders from server. Count: {0}", e.Folders.Count);
        
        //Add new objects to local database
        foreach (Folder folder_ in e.Folders)
        {
          Folder local_folder_ = mDbContext.Folders.Find(folder_.Id);
          if (local_folder_ == null)
            mDbContext.Folders.Add(folder_);
        } //foreach
        
        //Delete local objects that are not on the server
        foreach (Folder folder_ in mDbContext.Folders.ToList())
        {
          // The ID_NONE placeholder folder is local only and must never be deleted for missing
          // from the server list.
          if (folder_.Id == DesktopTodoObject.ID_NONE)
            continue;
          if (e.Folders.Find(x => x.Id == folder_.Id) == null)
            mDbContext.DeleteFolder(folder_);
        } //foreach

        //Update existing objects that aren't dirty locally
        foreach (Folder folder_ in e.Folders)
        {
          Folder local_folder_ = mDbContext.Folders.Find(folder_.Id);
          // Locally edited folders keep their edits so the following SyncDirtyObject can push them
          // over the server copy.
          if (mDirtyObjects.Contains(local_folder_) == false)
            local_folder_.Update(folder_);
        } //foreach

        // Adds, deletes and updates are saved together before pushing edits.
        mDbContext.SaveChanges();

        //Send older Folder updates to the server (if any)
        SyncDirtyObject();
      } //if
      else
        FinishSync(e.Error);
    } //onGotFolders

    /// <summary>
    /// Called when Folder was added to the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onFolderAdded(object sender, ResponseAddFolderEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        //Remote database has created the Folder. The Folder with a new id
        //should be stored locally.
        logger.Debug("Folder added to server.");
        // The head of the list is the one just sent, because items are only sent and removed in
        // order.
        Folder folder = mNewObjects[0];
        if (folder.Tasks != null)
          folder.Tasks.ForEach(x => x.FolderId = e.Folder.Id);
        // The local copy with its GUID id is replaced by the server's copy with its server id;
        // task links are moved to the new id first.
        mDbContext.Folders.Remove(folder);
        mDbContext.Folders.Add(e.Folder);
        mDbContext.SaveChanges();
        mNewObjects.Remove(folder);
        //Send next new Folder to server
        SyncNewObject();
      } //if
      else
        FinishSync(e.Error);
    } //onFolderAdded
    
    /// <summary>
    /// Called when Folder was deleted on the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onFolderDeleted(object sender, ResponseEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Folder deleted from server.");
        // The head id is the one just deleted; the stored string is refreshed so that a stopped
        // run resumes with the remaining ids.
        mDeletedIds.RemoveAt(0);
        mSyncInfo.FoldersDeleted = GetDeletedIds();
        //Delete next Folder object from server
        SyncDeletedObject();
      } //if
      else
        FinishSync(e.Error);
    } //onFolderDeleted

    /// <summary>
    /// Called when Folder was edited on the server.
    /// </summary>
    /// <param name="sender">Sender object</param>
    /// <param name="e">EventArgs</param>
    private void onFolderEdited(object sender, ResponseEventArgs e)
    {
      if (e.WasCancelled)
        return;

      if (e.Error == null)
      {
        logger.Debug("Folder edited on server.");
        // The head object is the one just sent.
        mDirtyObjects.RemoveAt(0);
        //Edit next Folder object on server
        SyncDirtyObject();
      } //if
      else
        FinishSync(e.Error);
    } //onFolderEdited
  } //FolderSynchronizer
}
