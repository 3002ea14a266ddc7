/*
 * Sends note requests to the sync web API and turns the replies into event arguments for
 * subscribers. Each public request method puts a new args object in mArg and puts the matching
 * parse and notify handlers in mDoParseResponse and mDoNotifyResponse, then calls the inherited
 * get or post. The handlers fill mArg from the reply text and raise that method's event. Edit and
 * delete set no parser, so their events carry a plain ResponseEventArgs. Fetching and deleting are
 * skipped while the HideCompletedData setting is on, and the constructor turns that setting off
 * and saves it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Web;

using System.Web.Services;

using Galvonix.DesktopTodo2.Model;
using Galvonix.DesktopTodo2.Util;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Galvonix.DesktopTodo2.Sync
{
	public class RequestNote : Request
	{
		/// <summary>
		/// Clearing and saving the setting here lets requests through the HideCompletedData guards
		/// below, unless the setting is switched on again after construction.
		/// </summary>
		public RequestNote()
		{
			if (Properties.Settings.Default.HideCompletedData)
			{
				Properties.Settings.Default.HideCompletedData = false;
				Properties.Settings.Default.Save();
			}
			

		}

		public event EventHandler<ResponseGetNotesEventArgs> GotNotes;
		public void GetNotes(DateTime lastEdit, string token)
		{
			GetNotes(lastEdit, token, 0);
		}
		/// <summary>
		/// start is passed to the server unchanged; the two-argument overload sends 0.
		/// </summary>
		public void GetNotes(DateTime lastEdit, string token, int start)
		{
			// No sync if completed data are hidden!
			if (Properties.Settings.Default.HideCompletedData)
				return;


			mArg = new ResponseGetNotesEventArgs();
			mDoParseResponse = DoParseGetNotesResponse;
			mDoNotifyResponse = DoNotifyGetNotesResponse;
			get(API.apisecure_getnotes + "&token=" + token + "&lastedit=" + UnixDateTimeHelper.ToUnixTime(lastEdit) + "&start=" + start, true);
		}

		public event EventHandler<ResponseGetDeletedNotesEventArgs> GotDeletedNotes;
		public void GetDeletedNotes(DateTime lastDelete, string token)
		{
			mArg = new ResponseGetDeletedNotesEventArgs();
			mDoParseResponse = DoParseGetDeletedNotesResponse;
			mDoNotifyResponse = DoNotifyGetDeletedNotesResponse;
			get(API.apisecure_getdeletednotes + "&token=" + token + "&lastdelete=" + UnixDateTimeHelper.ToUnixTime(lastDelete), true);
		}
		public event EventHandler<ResponseGetNotesEventArgs> NotesAdded;
		public void AddNote(List<Note> notes, string token)
		{
			mArg = new ResponseGetNotesEventArgs();
			mDoParseResponse = DoParseGetNotesAddedResponse;
			mDoNotifyResponse = DoNotifyGetNotesAddedResponse;
			// The note list is serialized to JSON and URL-encoded so it can sit in the form body
			// after API.Post_Data.
			var postNotes = Microsoft.Security.Application.Encoder.UrlEncode(JsonConvert.SerializeObject(notes));
			post(API.apisecure_addnote, API.Post_Token + token + API.Post_Data + postNotes, true);
		}

		
		public event EventHandler<ResponseEventArgs> NoteEdited;
		public void EditNote(List<Note> notes, string token)
		{
			mArg = new ResponseEventArgs();
			mDoParseResponse = null;
			mDoNotifyResponse = DoNotifyGetNoteEditedResponse;

			var postNotes = Microsoft.Security.Application.Encoder.UrlEncode(JsonConvert.SerializeObject(notes));
			post(API.apisecure_editnote, API.Post_Token + token + API.Post_Data + postNotes, true);
		}
		public event EventHandler<ResponseEventArgs> NoteDeleted;
		public void DeleteNote(List<string> noteIds, string token)
		{
			// No sync if completed data are hidden!
			if (Properties.Settings.Default.HideCompletedData)
				return;

			mArg = new ResponseEventArgs();
			mDoParseResponse = null;
			mDoNotifyResponse = DoNotifyGetNoteDeletedResponse;

			StringBuilder postIdsBuilder = new StringBuilder();
			for (int i = 0; i < noteIds.Count; i++)
			{
				// Only the first 50 ids are sent; given 60, indices 50 to 59 are left out of this
				// request.
				if (i >= 50) // api limit
					break;

				// Entries are joined with & so that the first entry has no leading separator.
				if (postIdsBuilder.Length > 0)
					postIdsBuilder.Append("&");

				postIdsBuilder.Append("noteid[]=" + noteIds[i] + "&noteid[is_array]=noteid[]&noteid[name]=noteid[]");
			}

			post(API.apisecure_deletenote, API.Post_Token + token + API.Post_Data +  postIdsBuilder.ToString() + "__result", true);			
		}

		public const int ERROR_INVALID_NOTE = 705;

		void DoParseGetNotesResponse(string responseString)
		{
			if (Properties.Settings.Default.HideCompletedData)
				return;
			
			
			// Element 0 holds count and total, and each later element is a note; for
			// [{count:2,total:5}, n1, n2] this gives Count 2, Total 5 and two notes.
			ResponseGetNotesEventArgs r = mArg as ResponseGetNotesEventArgs;
			r.Notes = new List<Note>();
			JArray response = JArray.Parse(responseString);

			r.Count = int.Parse(response[0]["count"].ToString());
			r.Total = int.Parse(response[0]["total"].ToString());

			for (int i = 1; i < response.Count; i++)
			{
				Note note = JsonConvert.DeserializeObject<Note>(response[i].ToString());
				r.Notes.Add(note);
			}
		}

		void DoNotifyGetNotesResponse() { if (GotNotes != null) GotNotes(this, mArg as ResponseGetNotesEventArgs); }

		void DoParseGetDeletedNotesResponse(string responseString)
		{
			JArray response = JArray.Parse(responseString);

			List<string> deletedIds = new List<string>();
			if (response.Count > 1)
			{
				// Element 0 is skipped as in the notes reply, and each later element contributes
				// its id field, so a one-element reply yields an empty list.
				for (int i = 1; i < response.Count; i++)
					deletedIds.Add((string)response[i]["id"]);
			}

			ResponseGetDeletedNotesEventArgs r = mArg as ResponseGetDeletedNotesEventArgs;
			r.DeletedIds = deletedIds;
		}
		
		void DoNotifyGetDeletedNotesResponse() { if (GotDeletedNotes != null) GotDeletedNotes(this, mArg as ResponseGetDeletedNotesEventArgs); }
		
		void DoParseGetNotesAddedResponse(string responseString)
		{
			ResponseGetNotesEventArgs r = mArg as ResponseGetNotesEventArgs;
			// Unlike the get reply, the add reply is parsed as a plain array of notes with no
			// leading count element.
			r.Notes = JsonConvert.DeserializeObject<List<Note>>(responseString);
		}
		
		void DoNotifyGetNotesAddedResponse() { if (NotesAdded != null) NotesAdded(this, mArg as ResponseGetNotesEventArgs); }
		
		void DoNotifyGetNoteEditedResponse() { if (NoteEdited != null) NoteEdited(this, mArg); }

		void DoNotifyGetNoteDeletedResponse() { if (NoteDeleted != null) NoteDeleted(this, mArg); }
	}

	public class ResponseGetNotesEventArgs : ResponseEventArgs
	{
		public List<Note> Notes { get; set; }
		public int Count { get; set; }
		public int Total { get; set; }
	}
}
