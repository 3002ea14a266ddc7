/*
 * Sends folder list, add, edit and delete calls through the Request base and reports each outcome
 * through a matching event. Every public method first fills three shared fields (mArg with a fresh
 * result object, mDoParseResponse with a parser or null, mDoNotifyResponse with a notifier) and
 * only then calls get or post, so these fields describe only the latest request. The parsers read
 * the response body as a JSON array of Folder objects into mArg, and the notifiers pass that same
 * object to the event.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using Galvonix.DesktopTodo2.Model;

namespace Galvonix.DesktopTodo2.Sync {
    /// <summary>
    /// Result of a folder list request; Folders starts as an empty list and is replaced by the
    /// parsed response.
    /// </summary>
    public class ResponseGetFoldersEventArgs : ResponseEventArgs {
        public List<Folder> Folders {
            get {
                return folders;
            }
            set {
                folders = value;
            }
        }

        private List<Folder> folders;

        public ResponseGetFoldersEventArgs()
            : base() {
            Folders = new List<Folder>();
        }
    }


    public class RequestFolder : Request {
        public event EventHandler<ResponseGetFoldersEventArgs> GotFolders;
        public event EventHandler<ResponseAddFolderEventArgs> FolderAdded;
        public event EventHandler<ResponseEventArgs> FolderEdited;
        public event EventHandler<ResponseEventArgs> FolderDeleted;

        public void GetFolders(string token) {
            mArg = new ResponseGetFoldersEventArgs();
            mDoParseResponse = new DoParseResponse(doParseGetFoldersEventHandler);
            mDoNotifyResponse = new DoNotifyResponse(doNotifyGotFolders);
            get("folder?token=" + token, true);
        }

        public void AddFolder(Folder folder, string token) {
            mArg = new ResponseAddFolderEventArgs();
            mDoParseResponse = new DoParseResponse(doParseAddFolderEventHandler);
            mDoNotifyResponse = new DoNotifyResponse(doNotifyAddFolder);
            // Only the name is URL-encoded, so a name such as A&B is sent as A%26B and cannot
            // split the form fields.
            post("folder", String.Format("name={0}&token={1}", HttpUtility.UrlEncode(folder.Name), token), true);
        }

        public void EditFolder(Folder folder, string token) {
            mArg = new ResponseEventArgs();
            // No parser is set here, so this class reads nothing from the edit response body and
            // FolderEdited gets a plain ResponseEventArgs.
            mDoParseResponse = null;
            mDoNotifyResponse = new DoNotifyResponse(doNotifyEditFolder);
            post("folder/update", String.Format("id={0}&name={1}&token={2}", folder.Id, HttpUtility.UrlEncode(folder.Name), token), true);
        }

        public void DeleteFolder(string folderId, string token) {
            mArg = new ResponseEventArgs();
            mDoParseResponse = null;
            mDoNotifyResponse = new DoNotifyResponse(doNotifyDeleteFolder);
            post("folder/delete", String.Format("id={0}&token={1}", folderId, token), true);
        }

        private void doParseGetFoldersEventHandler(string response) {
            ResponseGetFoldersEventArgs ev = mArg as ResponseGetFoldersEventArgs;
            ev.Folders = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Folder>>(response);
        }

        private void doNotifyGotFolders() {
            // The event is raised only when it has a subscriber.
            if (GotFolders != null) GotFolders(this, mArg as ResponseGetFoldersEventArgs);
        }

        private void doParseAddFolderEventHandler(string response) {
            ResponseAddFolderEventArgs ev = mArg as ResponseAddFolderEventArgs;
            List<Folder> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<Folder>>(response);
            // Takes the first element of the returned array; an empty array makes list[0] throw
            // ArgumentOutOfRangeException.
            ev.Folder = list[0];
        }

        private void doNotifyAddFolder() {
            if (FolderAdded != null) FolderAdded(this, mArg as ResponseAddFolderEventArgs);
        }

        private void doNotifyEditFolder() {
            if (FolderEdited != null) FolderEdited(this, mArg);
        }

        private void doNotifyDeleteFolder() {
            if (FolderDeleted != null) FolderDeleted(this, mArg);
        }
    }
}
