// Stand-in for the task web service that DesktopTodo2's Sync/Request*.cs classes talk to: signs in
// with any non-empty code, keeps folders, contexts, tasks and notes in memory, assigns their ids and
// moves the account's last-edit and last-delete times whenever data changes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json.Linq;

namespace SyncServer
{
    public class Program
    {
        /// <summary>
        /// Serves http://127.0.0.1:PORT/ until the process ends; args[0] is the port.
        /// </summary>
        public static void Main(string[] args)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Sync server listening on http://127.0.0.1:" + args[0] + "/");
            var service = new Service();
            while (true)
            {
                HttpListenerContext ctx = listener.GetContext();
                int status;
                string body;
                try { body = service.Handle(ctx.Request, out status); }
                catch (Exception e) { status = 500; body = e.Message; }
                Console.WriteLine(ctx.Request.HttpMethod + " " + ctx.Request.Url.PathAndQuery + " " + status);
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                ctx.Response.StatusCode = status;
                ctx.Response.ContentType = "application/json";
                ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
                ctx.Response.Close();
            }
        }
    }

    /// <summary>
    /// The objects of one kind by id, the times their ids were deleted, and the kind's last times.
    /// </summary>
    class Kind
    {
        public Dictionary<string, JObject> Items = new Dictionary<string, JObject>();
        public Dictionary<string, long> Deleted = new Dictionary<string, long>();
        public long LastEdit, LastDelete;
    }

    class Service
    {
        static readonly string[] KindNames = { "folder", "context", "task", "note" };
        readonly Dictionary<string, Kind> kinds = KindNames.ToDictionary(k => k, k => new Kind());
        // Access token -> refresh token.
        readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        int nextId = 1;
        long clock;

        /// <summary>
        /// Unix seconds, strictly rising, so that every change moves the times the client compares.
        /// </summary>
        long Stamp() { return clock = Math.Max(clock + 1, DateTimeOffset.UtcNow.ToUnixTimeSeconds()); }

        public string Handle(HttpListenerRequest request, out int status)
        {
            status = 200;
            string raw = new StreamReader(request.InputStream).ReadToEnd();
            NameValueCollection form = HttpUtility.ParseQueryString(request.Url.Query);
            foreach (string part in raw.Split(new[] { '&' }, StringSplitOptions.RemoveEmptyEntries))
            {
                // A part without a name is the JSON that the context requests post as it stands.
                int eq = part.IndexOf('=');
                form.Add(eq < 0 ? "data" : HttpUtility.UrlDecode(part.Substring(0, eq)), HttpUtility.UrlDecode(eq < 0 ? part : part.Substring(eq + 1)));
            }
            string[] path = request.Url.AbsolutePath.Trim('/').Replace(".php", "").Split('/');
            if (path[0] == "token")
                return Token(form);
            string token = form["token"] ?? form["access_token"];
            if (token == null || !tokens.ContainsKey(token))
            {
                status = 401;
                return Error(2, "Invalid token");
            }
            if (path[0] == "account")
                return Account();
            string name = path.Select(p => p.TrimEnd('s')).FirstOrDefault(KindNames.Contains);
            if (name == null)
            {
                status = 404;
                return Error(404, "Unknown request");
            }
            Kind kind = kinds[name];
            string op = path.FirstOrDefault(p => p.StartsWith("get") || p == "add" || p == "edit" || p == "update" || p == "delete")
                ?? (request.HttpMethod == "GET" ? "get" : "add");
            string invalidId = (Array.IndexOf(KindNames, name) + 4) + "05";
            switch (op)
            {
                case "get":
                    return Get(kind, form, name == "task" || name == "note");
                case "get_deleted":
                    long after = long.Parse(form["edited_after_date"] ?? form["lastdelete"] ?? "0");
                    var deleted = kind.Deleted.Where(d => d.Value >= after).Select(d => new JObject { ["id"] = d.Key, ["stamp"] = d.Value }).ToList();
                    return new JArray(new[] { new JObject { ["num"] = deleted.Count } }.Concat(deleted)).ToString();
                case "add":
                    List<JObject> added = Objects(form);
                    if (added.Any(o => string.IsNullOrWhiteSpace((string)(o["name"] ?? o["title"]))))
                        return Error(4, "Missing name");
                    long stamp = kind.LastEdit = Stamp();
                    foreach (JObject o in added)
                    {
                        o["id"] = (nextId++).ToString();
                        o["modified"] = stamp;
                        kind.Items[(string)o["id"]] = o;
                    }
                    return new JArray(added).ToString();
                case "delete":
                    var ids = Objects(form).Select(o => (string)o["id"]).Where(id => id != null)
                        .Concat(Regex.Matches(raw, @"noteid\[\]=([^&]+)").Cast<Match>().Select(m => m.Groups[1].Value)).ToList();
                    if (ids.Any(id => !kind.Items.ContainsKey(id)))
                        return Error(int.Parse(invalidId), "Invalid " + name + " id");
                    kind.LastEdit = kind.LastDelete = Stamp();
                    foreach (string id in ids)
                    {
                        kind.Items.Remove(id);
                        kind.Deleted[id] = kind.LastDelete;
                    }
                    return new JArray(ids.Select(id => new JObject { ["id"] = id })).ToString();
                default:
                    List<JObject> edited = Objects(form);
                    if (edited.Any(o => o["id"] == null || !kind.Items.ContainsKey((string)o["id"])))
                        return Error(int.Parse(invalidId), "Invalid " + name + " id");
                    kind.LastEdit = Stamp();
                    foreach (JObject o in edited)
                    {
                        o["id"] = (string)o["id"];
                        o["modified"] = kind.LastEdit;
                        kind.Items[(string)o["id"]].Merge(o);
                    }
                    return new JArray(edited.Select(o => kind.Items[(string)o["id"]])).ToString();
            }
        }

        /// <summary>
        /// Folders and contexts: all of them. Tasks and notes: those edited since the time asked
        /// for (tasks without the completed ones unless asked), a page at a time after a count.
        /// </summary>
        static string Get(Kind kind, NameValueCollection form, bool paged)
        {
            long after = long.Parse(form["edited_after_date"] ?? form["lastedit"] ?? "0");
            var items = kind.Items.Values.Where(o => (long)o["modified"] >= after
                && (form["completed"] != "0" || ((long?)o["completed"] ?? 0) == 0)).OrderBy(o => int.Parse((string)o["id"])).ToList();
            if (!paged)
                return new JArray(items).ToString();
            var page = items.Skip(int.Parse(form["start"] ?? "0")).Take(int.Parse(form["limit"] ?? "1000")).ToList();
            var head = new JObject { ["num"] = page.Count, ["count"] = page.Count, ["total"] = items.Count };
            return new JArray(new[] { head }.Concat(page)).ToString();
        }

        /// <summary>
        /// The objects a request carries: its JSON data array, or else its own fields.
        /// </summary>
        static List<JObject> Objects(NameValueCollection form)
        {
            string data = form["data"];
            if (data != null && data.StartsWith("["))
                return JArray.Parse(data).Children<JObject>().ToList();
            var o = new JObject();
            foreach (string key in form.AllKeys.Where(k => k == "id" || k == "name"))
                o[key] = form[key];
            return new List<JObject> { o };
        }

        string Account()
        {
            // Except for the last-edit and last-delete times, these are fixed values rather than
            // the signed-in account's own details.
            var info = new JObject { ["userid"] = "1", ["alias"] = "user", ["email"] = "user@localhost", ["timezone"] = 0 };
            foreach (var kind in kinds)
            {
                info["lastedit_" + kind.Key] = kind.Value.LastEdit;
                info["lastdelete_" + kind.Key] = kind.Value.LastDelete;
            }
            return info.ToString();
        }

        /// <summary>
        /// Any non-empty sign-in code, or a known refresh token (which is then used up), gets a
        /// new token pair.
        /// </summary>
        string Token(NameValueCollection form)
        {
            // No client id or secret is read, although an OAuth token endpoint normally checks one
            // before it issues tokens.
            if (form["grant_type"] == "refresh_token")
            {
                string old = tokens.FirstOrDefault(t => t.Value == form["refresh_token"]).Key;
                if (old == null)
                    return Error(102, "Invalid refresh token");
                tokens.Remove(old);
            }
            else if (string.IsNullOrWhiteSpace(form["code"]))
                return Error(101, "Missing code");
            string access = Guid.NewGuid().ToString("N");
            tokens[access] = Guid.NewGuid().ToString("N");
            // Here a pair stays valid until its refresh token is used, whatever expires_in says;
            // under OAuth an access token stops working after that many seconds.
            return new JObject { ["access_token"] = access, ["refresh_token"] = tokens[access], ["expires_in"] = 7200, ["token_type"] = "bearer", ["scope"] = "basic tasks notes" }.ToString();
        }

        static string Error(int code, string description)
        {
            return new JObject { ["errorCode"] = code, ["errorDesc"] = description }.ToString();
        }
    }
}
