/*
 * Fetches the signed-in account's details with a GET over SSL, passing the token in the query
 * string. GetAccountInfo sets the Request base's argument, parser and notifier fields before
 * sending. On a reply, ParseAccountInfo fills that argument from JSON, and NotifyAccountInfo then
 * raises OnResponseGetAccountInfo.
 */
using System;
using Galvonix.DesktopTodo2.Model;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Asks the service for the signed-in account and its last edit and delete times.
    /// </summary>
    public class RequestAccountInfo : Request
    {
        public event EventHandler<ResponseGetAccountInfoEventArgs> OnResponseGetAccountInfo;

        public void GetAccountInfo(string token)
        {
            // A fresh argument on each call keeps a reused object from carrying the previous
            // AccountInfo into the next event.
            mArg = new ResponseGetAccountInfoEventArgs();
            mDoParseResponse = new DoParseResponse(ParseAccountInfo);
            mDoNotifyResponse = new DoNotifyResponse(NotifyAccountInfo);
            get("account/get/?token=" + token, true);
        }

        private void ParseAccountInfo(string responseString)
        {
            ResponseGetAccountInfoEventArgs res = mArg as ResponseGetAccountInfoEventArgs;
            res.AccountInfo = JsonConvert.DeserializeObject<AccountInfo>(responseString);
        }

        private void NotifyAccountInfo()
        {
            // With no subscriber the reply is still parsed, but nothing is raised.
            if (OnResponseGetAccountInfo != null) OnResponseGetAccountInfo(this, mArg as ResponseGetAccountInfoEventArgs);
        }
    }

    public class ResponseGetAccountInfoEventArgs : ResponseEventArgs
    {
        public AccountInfo AccountInfo { get; set; }
    }
}
