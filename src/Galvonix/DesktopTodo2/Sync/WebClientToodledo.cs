/*
 * Sends GET and POST requests to a base URL read from application settings and reports each result
 * through events instead of return values. Get and Post each build a new WebClient in mWebClient,
 * attach the matching completion handler and start an asynchronous request. When the request
 * finishes, the handler copies the error and result into WebClientResponseEventArgs and raises
 * ResponseGet or ResponsePost. Callers must subscribe to the event before calling, because the
 * result only arrives through it.
 */
using System;
using System.Net;
using System.Text;

namespace Galvonix.DesktopTodo2.Sync
{
    public class WebClientToodledo : IWebClient
    {
        // Methods

        private void OnDownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            WebClientResponseEventArgs args;
            // A failed download puts the exception message into Result, so subscribers get text
            // whether or not the request worked.
            if (e.Error == null)
            {
                args = new WebClientResponseEventArgs();
                args.Error = e.Error;
                args.Result = e.Result;
            }
            else
            {
                args = new WebClientResponseEventArgs();
                args.Error = e.Error;
                args.Result = e.Error.Message;
            }
            if (ResponseGet != null)
            {
                ResponseGet(sender, args);
            }
        }

        private void CreateWebClient()
        {
            // A new client is made for every request, so handlers from an earlier request stay on
            // the old client and are not added twice.
            WebClient client = new WebClient();
            client.Proxy = WebRequest.GetSystemWebProxy();
            mWebClient = client;
        }

        public void Get(string command, bool useSSL)
        {
            string baseURL;
            if (useSSL)
            {
                baseURL = HttpsBaseUrl;
            }
            else
            {
                baseURL = HttpBaseUrl;
            }
            CreateWebClient();
            mWebClient.DownloadStringCompleted += OnDownloadStringCompleted;
            // The command is appended directly to the base URL, so it must include its own path
            // and query string.
            mWebClient.DownloadStringAsync(new Uri(baseURL + command));
        }

        private void OnUploadStringCompleted(object sender, UploadStringCompletedEventArgs e)
        {
            WebClientResponseEventArgs args = new WebClientResponseEventArgs();
            args.Error = e.Error;
            if (e.Error == null)
            {
                args.Result = e.Result;
            }
            else
            {
                // Unlike a failed GET, a failed POST leaves Result null and reports only Error.
                args.Result = null;
            }
            if (ResponsePost != null)
            {
                ResponsePost(sender, args);
            }
        }

        public void Post(string command, string data, bool useSSL)
        {
            // Empty username and password mean no Authorization header is added.
            Post(command, data, useSSL, "", "");
        }

        public void Post(string command, string data, bool useSSL, string username, string password)
        {
            string baseURL;
            // Basic credentials are only ever sent to the HTTPS base URL.
            if (useSSL || ((username != "") && (password != "")))
            {
                baseURL = HttpsBaseUrl;
            }
            else
            {
                baseURL = HttpBaseUrl;
            }
            CreateWebClient();
            if ((username != "") && (password != ""))
            {
                // For example, user "a" with password "b" encodes "a:b" as ASCII and sends "Basic
                // YTpi".
                string credentials = Convert.ToBase64String(Encoding.ASCII.GetBytes(username + ":" + password));
                mWebClient.Headers[HttpRequestHeader.Authorization] = "Basic " + credentials;
            }
            mWebClient.UploadStringCompleted += OnUploadStringCompleted;
            // The data string is sent as the body unchanged, so the caller must already have
            // URL-encoded it.
            mWebClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            mWebClient.UploadStringAsync(new Uri(baseURL + command), data);
        }


        // Events

        public event EventHandler<WebClientResponseEventArgs> ResponseGet;

        public event EventHandler<WebClientResponseEventArgs> ResponsePost;


        // Fields

        protected WebClient mWebClient;
        /// <summary>
        /// Settings are read on every access, so a changed setting takes effect on the next
        /// request.
        /// </summary>
        private static string HttpBaseUrl { get { return Properties.Settings.Default.HttpBaseUrl; } }
        private static string HttpsBaseUrl { get { return Properties.Settings.Default.HttpsBaseUrl; } }
    }
}
