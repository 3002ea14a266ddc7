/*
 * Sends the context add, edit, delete and list requests. Each public call stores new event args
 * plus a parse step and a notify step in the fields inherited from Request, then sends a GET or
 * POST with useSSL set. On reply, the base handler stores any error in those args, parses only
 * replies without an error code, then notifies, which raises the matching event. A second call on
 * one instance replaces the args and steps of any call still waiting.
 */
using System;
using System.Web;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Sync
{
    public class RequestContext : Request
    {
        public event EventHandler<ResponseGetContextsEventArgs> GotContexts;
        public event EventHandler<ResponseAddContextEventArgs> ContextAdded;
        public event EventHandler<ResponseEventArgs> ContextEdited;
        public event EventHandler<ResponseEventArgs> ContextDeleted;

        public void GetContexts(string token)
        {
            mArg             = new ResponseGetContextsEventArgs();
            mDoParseResponse = CreateContextsList;
            mDoNotifyResponse = OnGotContexts;
            get("get/contexts.php?access_token=" + token, true);
        }

        public void AddContext(Model.Context context, string token)
        {
            mArg             = new ResponseAddContextEventArgs();
            mDoParseResponse = CreateContext;
            mDoNotifyResponse   = OnContextAdded;
            // The name is URL-encoded, so "Home & Work" goes out as Home+%26+Work and its
            // ampersand cannot split the form fields; the access token follows the JSON array as a
            // separate field.
            post("add/contexts.php", String.Format("[{{\"name\": \"{0}\"}}]&access_token={1}", HttpUtility.UrlEncode(context.Name), token), true);
        }

        public void EditContext(Model.Context context, string token)
        {
            mArg             = new ResponseEventArgs();
            // With no parse step, subscribers learn only whether Error is set.
            mDoParseResponse = null;
            mDoNotifyResponse = OnContextEdited;
            post("edit/contexts.php", string.Format("[{{\"id\": {0}, \"name\": \"{1}\"}}]&access_token={2}", context.Id, System.Web.HttpUtility.UrlEncode(context.Name), token), true);
        }

        public void DeleteContext(string contextId, string token)
        {
            mArg             = new ResponseEventArgs();
            mDoParseResponse = null;
            mDoNotifyResponse   = OnContextDeleted;
            post("delete/contexts.php", string.Format("[{{\"id\": {0}}}]&access_token={1}", contextId, token), true);
        }

        private void CreateContextsList(string result)
        {
            var arg = mArg as ResponseGetContextsEventArgs;
            arg.Contexts = JsonConvert.DeserializeObject<System.Collections.Generic.List<Model.Context>>(result);
            // Index 0 always holds the entry from Context.CreateNone, so two server contexts yield
            // a list of three.
            arg.Contexts.Insert(0, Model.Context.CreateNone());
        }

        private void OnGotContexts()
        {
            if (GotContexts != null)
                GotContexts(this, mArg as ResponseGetContextsEventArgs);
        }

        private void CreateContext(string result)
        {
            var arg          = mArg as ResponseAddContextEventArgs;
            var contexts     = JsonConvert.DeserializeObject<System.Collections.Generic.List<Model.Context>>(result);
            // Only the first element is read, matching the one-item array that AddContext posts.
            arg.Context      = contexts[0];
        }

        private void OnContextAdded()
        {
            if (ContextAdded != null)
                ContextAdded(this, mArg as ResponseAddContextEventArgs);
        }

        private void OnContextEdited()
        {
            if (ContextEdited != null)
                ContextEdited(this, mArg);
        }

        private void OnContextDeleted()
        {
            if (ContextDeleted != null)
                ContextDeleted(this, mArg);
        }
    }
}
