/*
 * Holds a token response whose fields Newtonsoft.Json maps from snake_case names such as
 * access_token and expires_in. The constructor stamps a local creation time, and both expiry
 * checks measure elapsed time from that stamp.
 */
using System;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Model
{
    public class AccessToken
    {
        private string _token;
        private string _refreshToken;
        private int _expiration;
        private string _tokenType;
        private string _scope;
        private DateTime _creationTime;

        public AccessToken()
        {
            // Expiry counts from when this object is built on the client, not from when the server
            // issued the token.
            CreationTime = DateTime.Now;
            // A default in seconds; deserialization replaces it when the JSON carries expires_in.
            Expiration = 7200; // 2 hour //DEFAULT <- expiration
        }

        [JsonProperty("access_token")]
        public string Token {
            get { return _token; }
            set { _token = value; }
        }

        [JsonProperty("refresh_token")]
        public string RefreshToken {
            get { return _refreshToken; }
            set { _refreshToken = value; }
        }

        [JsonProperty("expires_in")]
        public int Expiration {
            get { return _expiration; }
            set { _expiration = value; }
        }

        [JsonProperty("token_type")]
        public string TokenType {
            get { return _tokenType; }
            set { _tokenType = value; }
        }

        [JsonProperty("scope")]
        public string Scope {
            get { return _scope; }
            set { _scope = value; }
        }

        public DateTime CreationTime {
            get { return _creationTime; }
            set { _creationTime = value; }
        }

        /// <summary>
        /// is expired? (periode in second)
        /// </summary>
        public bool IsExpired
        {
            get
            {
                // Example: created at 10:00 with Expiration 7200, at 12:00:01 TotalSeconds is
                // 7201, which is more than 7200, so the token is expired; at exactly 7200 seconds
                // it is not.
                var dif = DateTime.Now - this.CreationTime;
                return dif.TotalSeconds > this.Expiration;

            }
        }


        /// <summary>
        /// 30 days period
        /// </summary>
        public bool IsRefreshExpired
        {
            get
            {
                TimeSpan dif = DateTime.Now - this.CreationTime;
                // Uses the same creation stamp, ignoring Expiration and whether RefreshToken is
                // set; exactly 30 days still counts as not expired.
                return dif > TimeSpan.FromDays(30);

            }
        }
    }

}
