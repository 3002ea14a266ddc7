using System;
using Newtonsoft.Json;

namespace Galvonix.DesktopTodo2.Util
{
    /// <summary>
    /// Reads and writes a DateTime as Unix seconds; a missing or empty value reads as the epoch.
    /// </summary>
    public class UnixDateTimeConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DateTime);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null || reader.Value.ToString() == "")
                return UnixDateTimeHelper.UnixEpoch;
            return UnixDateTimeHelper.FromUnixTime(Convert.ToInt64(reader.Value));
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(UnixDateTimeHelper.ToUnixTime((DateTime)value));
        }
    }
}
