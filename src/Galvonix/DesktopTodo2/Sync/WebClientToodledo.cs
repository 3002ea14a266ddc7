using System;
using System.Net;
using System.Text;

namespace Galvonix.DesktopTodo2.Sync
{
    public class WebClientToodledo : IWebClient
    {
        // Methods

        private void OnDownloadStringCompleted(object e, DownloadStringCompletedEventArgs s)
        {
            WebClientResponseEventArgs x;
            if (s.Error == null)
            {
                WebClientResponseEventArgs args3 = new WebClientResponseEventArgs();
                args3.Error = s.Error;
                args3.Result = s.Result;
                x = args3;
            }
            else
            {
                WebClientResponseEventArgs args2 = new WebClientResponseEventArgs();
                args2.Error = s.Error;
                args2.Result = s.Error.Message;
                x = args2;
            }
            if (ResponseGet != null)
            {
                ResponseGet(e, x);
            }
        }

        private void CreateWebClient()
        {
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
            mWebClient.DownloadStringAsync(new Uri(baseURL + command));
        }

        private void OnUploadStringCompleted(object e, UploadStringCompletedEventArgs s)
        {
            WebClientResponseEventArgs args = new WebClientResponseEventArgs();
            args.Error = s.Error;
            if (s.Error == null)
            {
                args.Result = s.Result;
            }
            else
            {
                args.Result = null;
            }
            if (ResponsePost != null)
            {
                ResponsePost(e, args);
            }
        }

        public void Post(string command, string data, bool useSSL)
        {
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
                string str2 = Convert.ToBase64String(Encoding.ASCII.GetBytes(username + ":" + password));
                mWebClient.Headers[HttpRequestHeader.Authorization] = "Basic " + str2;
            }
            mWebClient.UploadStringCompleted += OnUploadStringCompleted;
            mWebClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
            mWebClient.UploadStringAsync(new Uri(baseURL + command), data);
        }


        // Events

        public event EventHandler<WebClientResponseEventArgs> ResponseGet;

        public event EventHandler<WebClientResponseEventArgs> ResponsePost;


        // Fields

        protected WebClient mWebClient;
        private static string HttpBaseUrl { get { return Properties.Settings.Default.HttpBaseUrl; } }
        private static string HttpsBaseUrl { get { return Properties.Settings.Default.HttpsBaseUrl; } }
    }
}
