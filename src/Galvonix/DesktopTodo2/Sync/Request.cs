using System;
using NLog;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Sync
{
    public class Request
    {
        public const int ERROR_INVALID_TOKEN = 2;
        protected const string CLIENT_ID = "YOUR_CLIENT_ID";
        protected const string CLIENT_SECRET = "YOUR_CLIENT_SECRET";

        protected IWebClient mWebClient;
        protected ResponseEventArgs mArg;
        protected DoParseResponse mDoParseResponse;
        protected DoNotifyResponse mDoNotifyResponse;

        private static Logger logger = LogManager.GetCurrentClassLogger();
        private string mCommand;
        public string Command
        {
            get { return mCommand; }
            set { mCommand = value; }
        }

        public Request()
        {
            mWebClient = new WebClientToodledo();
            WebClient = new WebClientToodledo();
        }

        public Request(IWebClient webClient)
        {
            mWebClient = new WebClientToodledo();
            WebClient = webClient;
        }

        protected void get(string command)
        {
            get(command, false);
        }

        protected void get(string command, bool useSSL)
        {
            Command = command;
            mWebClient.Get(Command, useSSL);
        }

        protected void post(string command, string data)
        {
            post(command, data, false);
        }

        protected void post(string command, string data, bool useSSL)
        {
            Command = command;
            mWebClient.Post(Command, data, useSSL);
        }

        protected void post(string command, string data, bool useSSL, string username, string password)
        {
            Command = command;
            mWebClient.Post(Command, data, useSSL, username, password);
        }

        void mWebClient_ResponseGet(object sender, WebClientResponseEventArgs e)
        {
            handleResponses(e.Result, e.Error);
        }

        void mWebClient_ResponsePost(object sender, WebClientResponseEventArgs e)
        {
            handleResponses(e.Result, e.Error);
        }
        // http://developer.toodledo.com/index.php?title=Generic_API_Information#Error_Handling
        private void handleResponses(string result, Exception error)
        {
#if !TEST_NO_INTERNET
            if (error != null)
            {
                mArg.Error = error;
            }
            else if (!result.Contains("errorCode"))
            {
                if (mDoParseResponse != null)
                    mDoParseResponse(result);
            }
            else
            {
                try
                {
                    Model.Error err = JsonConvert.DeserializeObject<Model.Error>(result);
                    mArg.Error = new Exception(err.Description);
                    mArg.Error.Data["Code"] = err.Code;
                }
                catch (JsonException e)
                {
                    logger.Error(e.Message);
                    var errors = JsonConvert.DeserializeObject<System.Collections.Generic.List<Model.Error>>(result);
                    mArg.Error = new Exception(errors[0].Description);
                    mArg.Error.Data["Code"] = errors[0].Code;
                }
                catch
                {
                    mArg.Error = new Exception(result);
                    mArg.Error.Data["Code"] = 100; // unknown error
                }
            }

            if (mDoNotifyResponse != null)
                mDoNotifyResponse();
#endif
        }

        private IWebClient WebClient
        {
            set
            {
                mWebClient = value;
                mWebClient.ResponseGet  += new EventHandler<WebClientResponseEventArgs>(mWebClient_ResponseGet);
                mWebClient.ResponsePost += new EventHandler<WebClientResponseEventArgs>(mWebClient_ResponsePost);
            }
        }
    }
}
