/*
 * Obtains access tokens with a POST to the token command over SSL, sending CLIENT_ID and
 * CLIENT_SECRET as post's username and password. GetToken exchanges a sign-in code and
 * RefreshToken a refresh token. Both set up the same argument type, parser and notifier, so either
 * reply arrives through OnResponseToken as a deserialized AccessToken.
 */
using System;
using System.Web;
using Galvonix.DesktopTodo2.Model;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Sync
{
    /// <summary>
    /// Asks the service for an access token, with the sign-in code or with the refresh token of an
    /// expired one.
    /// </summary>
    public class RequestToken : Request
    {
        public event EventHandler<ResponseTokenEventArgs> OnResponseToken;

        public void GetToken(string code)
        {
            mArg = new ResponseTokenEventArgs();
            mDoParseResponse = new DoParseResponse(ParseToken);
            mDoNotifyResponse = new DoNotifyResponse(NotifyToken);
            // UrlEncode keeps characters such as & and = in the code from splitting the form body:
            // a code a&b is sent as code=a%26b.
            post("token", "grant_type=authorization_code&code=" + HttpUtility.UrlEncode(code), true, CLIENT_ID, CLIENT_SECRET);
        }

        public void RefreshToken(string refreshToken)
        {
            // The setup matches GetToken's, so a subscriber cannot tell from the event which of
            // the two requests produced it.
            mArg = new ResponseTokenEventArgs();
            mDoParseResponse = new DoParseResponse(ParseToken);
            mDoNotifyResponse = new DoNotifyResponse(NotifyToken);
            post("token", "grant_type=refresh_token&refresh_token=" + HttpUtility.UrlEncode(refreshToken), true, CLIENT_ID, CLIENT_SECRET);
        }

        private void ParseToken(string responseString)
        {
            ResponseTokenEventArgs res = mArg as ResponseTokenEventArgs;
            res.AccessToken = JsonConvert.DeserializeObject<AccessToken>(responseString);
        }

        private void NotifyToken()
        {
            if (OnResponseToken != null) OnResponseToken(this, mArg as ResponseTokenEventArgs);
        }
    }

    public class ResponseTokenEventArgs : ResponseEventArgs
    {
        public AccessToken AccessToken { get; set; }
    }
}
