/*
 * Holds an error code and description read from JSON "errorCode" and "errorDesc" keys.
 */
using Newtonsoft.Json;
using System;

namespace Galvonix.DesktopTodo2.Model
{
    public class Error
    {
        /// <summary>
        /// Missing "errorCode" in the JSON leaves this at 0.
        /// </summary>
        [JsonProperty("errorCode")]
        public int Code { get; set; }
        [JsonProperty("errorDesc")]
        public String Description { get; set; }
    }
}
