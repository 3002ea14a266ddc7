using System;

namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Sends a command to the service, relative to its base URL, and raises ResponseGet or
    /// ResponsePost when the reply arrives.
    /// </summary>
    public interface IWebClient
    {
        event EventHandler<WebClientResponseEventArgs> ResponseGet;

        event EventHandler<WebClientResponseEventArgs> ResponsePost;

        void Get(string command, bool useSSL);

        void Post(string command, string data, bool useSSL);

        void Post(string command, string data, bool useSSL, string username, string password);
    }

    /// <summary>
    /// Result holds the reply text; Error is set when the request failed.
    /// </summary>
    public class WebClientResponseEventArgs : EventArgs
    {
        public Exception Error { get; set; }

        public string Result { get; set; }
    }

    /// <summary>
    /// Reads a successful reply into the request's argument.
    /// </summary>
    public delegate void DoParseResponse(string response);

    /// <summary>
    /// Raises the request's event once the reply has been handled.
    /// </summary>
    public delegate void DoNotifyResponse();
}
