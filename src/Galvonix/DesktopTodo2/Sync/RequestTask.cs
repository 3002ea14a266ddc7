/*
 * Wraps the server's task endpoints. Each public method stores three things in fields inherited
 * from Request: a fresh mArg, a parse delegate and a notify delegate. It then sends a get or post
 * through the base class. The parse delegate fills mArg from the response body, and the notify
 * delegate raises the matching event with that mArg. A new call replaces all three fields, so one
 * instance holds the state of only its latest request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Galvonix.DesktopTodo2.Model;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Galvonix.DesktopTodo2.Util;
using Microsoft.Security.Application;
using Encoder = Microsoft.Security.Application.Encoder;

namespace Galvonix.DesktopTodo2.Sync
{
    public class RequestTask : Request
    {
        public const int ERROR_INVALID_TASK = 605;
        public const int ERROR_INVALID_PARENT_ID = 13;

        public event EventHandler<ResponseGetTasksEventArgs> GotTasks;
        public event EventHandler<ResponseGetDeletedTasksEventArgs> GotDeletedTasks;
        public event EventHandler<ResponseGetTasksEventArgs> TaskAdded;
        public event EventHandler<ResponseEventArgs> TaskEdited;
        public event EventHandler<ResponseEventArgs> TaskDeleted;

        public void GetTasks(DateTime lastEdit, string token, bool completed)
        {
            GetTasks(lastEdit, token, 0, completed);
        }

        /// <summary>
        /// start is the paging offset and the page size is fixed at 200, so callers page by passing
        /// 0, 200, 400 and so on. completed is sent as 1 or 0, and lastEdit goes out as Unix time.
        /// </summary>
        public void GetTasks(DateTime lastEdit, string token, int start, bool completed)
        {
            mArg = new ResponseGetTasksEventArgs();
            mDoParseResponse = new DoParseResponse(ParseGetTasks);
            mDoNotifyResponse = new DoNotifyResponse(NotifyGetTasks);
            get("tasks/get/?token=" + token + "&edited_after_date=" + UnixDateTimeHelper.ToUnixTime(lastEdit) + "&limit=" + 200 + "&start=" + start + "&completed=" + (completed ? 1 : 0), true);
        }

        public void GetDeletedTasks(DateTime lastDelete, string token)
        {
            mArg = new ResponseGetDeletedTasksEventArgs();
            mDoParseResponse = new DoParseResponse(ParseGetDeletedTasks);
            mDoNotifyResponse = new DoNotifyResponse(NotifyGetDeletedTasks);
            get("tasks/get_deleted/?token=" + token + "&edited_after_date=" + UnixDateTimeHelper.ToUnixTime(lastDelete), true);
        }

        public void AddTask(List<Model.Task> tasks, string token)
        {
            mArg = new ResponseGetTasksEventArgs();
            mDoParseResponse = new DoParseResponse(ParseAddTask);
            mDoNotifyResponse = new DoNotifyResponse(NotifyAddTask);
            // The JSON is URL-encoded because it travels inside the form-encoded data field next
            // to the token.
            string serialized = Encoder.UrlEncode(JsonConvert.SerializeObject(tasks));
            post("tasks/add", string.Format("token={0}&data={1}", token, serialized), true);
        }

        public void EditTask(List<Model.Task> tasks, string token)
        {
            mArg = new ResponseEventArgs();
            // With no parse delegate nothing here fills mArg, so TaskEdited handlers get the bare
            // ResponseEventArgs created above.
            mDoParseResponse = null;
            mDoNotifyResponse = new DoNotifyResponse(NotifyTaskEdited);
            string serialized = Encoder.UrlEncode(JsonConvert.SerializeObject(tasks));
            post("tasks/edit", string.Format("token={0}&data={1}", token, serialized), true);
        }

        public void DeleteTask(List<string> taskIds, string token)
        {
            mArg = new ResponseEventArgs();
            mDoParseResponse = null;
            mDoNotifyResponse = new DoNotifyResponse(NotifyTaskDeleted);

            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < taskIds.Count; i++)
            {
                // Only the first MAX_SYNC_COUNT ids are sent and any further ids are left out of
                // this request. With a limit of 2 and ids 5, 8 and 9, the body carries
                // data=[{"id":5},{"id":8}].
                if (i >= TaskSynchronizer.MAX_SYNC_COUNT) break;
                string item = taskIds[i];
                if (sb.Length > 0) sb.Append(",");
                // Each id is placed into the JSON as written, without quotes, so "7" becomes
                // {"id":7}.
                sb.Append("{\"id\":" + item + "}");
            }
            post("tasks/delete", string.Format("token={0}&data=[{1}]", token, sb), true);
        }

        private void ParseGetTasks(string responseString)
        {
            ResponseGetTasksEventArgs res = mArg as ResponseGetTasksEventArgs;
            res.Tasks = new List<Model.Task>();

            var response = JArray.Parse(responseString);
            // Element 0 of the array is a header holding count and total, and task objects start
            // at index 1. If either header field is missing or not numeric, the parse throws.
            res.Count = int.Parse(response[0]["count"].ToString());
            res.Total = int.Parse(response[0]["total"].ToString());
            for (int i = 1; i < response.Count; i++)
            {
                Model.Task task = JsonConvert.DeserializeObject<Model.Task>(response[i].ToString());
                res.Tasks.Add(task);
            }
        }

        private void NotifyGetTasks()
        {
            if (GotTasks != null) GotTasks(this, mArg as ResponseGetTasksEventArgs);
        }

        private void ParseGetDeletedTasks(string responseString)
        {
            // As in ParseGetTasks, element 0 is skipped. A response with only that element yields
            // an empty DeletedIds list rather than null.
            var response = JArray.Parse(responseString);
            List<string> ids = new List<string>();
            if (response.Count > 1)
            {
                for (int i = 1; i < response.Count; i++)
                    ids.Add((string)response[i]["id"]);
            }
            ResponseGetDeletedTasksEventArgs res = mArg as ResponseGetDeletedTasksEventArgs;
            res.DeletedIds = ids;
        }

        private void NotifyGetDeletedTasks()
        {
            if (GotDeletedTasks != null) GotDeletedTasks(this, mArg as ResponseGetDeletedTasksEventArgs);
        }

        private void ParseAddTask(string responseString)
        {
            ResponseGetTasksEventArgs res = mArg as ResponseGetTasksEventArgs;
            // The add response is read as a plain task array with no header element, unlike the
            // get responses.
            res.Tasks = JsonConvert.DeserializeObject<List<Model.Task>>(responseString);
        }

        private void NotifyAddTask()
        {
            if (TaskAdded != null) TaskAdded(this, mArg as ResponseGetTasksEventArgs);
        }

        private void NotifyTaskDeleted()
        {
            // TaskDeleted receives the plain ResponseEventArgs, because DeleteTask sets no parser.
            if (TaskDeleted != null) TaskDeleted(this, mArg);
        }

        private void NotifyTaskEdited()
        {
            if (TaskEdited != null) TaskEdited(this, mArg);
        }
    }
}
