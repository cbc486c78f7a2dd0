/*
 * Json.NET converter that writes a DateTime as yyyy-MM-dd text and reads text in yyyy-MM-dd
 * HH:mm:ss form, using the invariant culture.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;
using Util.Extensions;
using ApiImendes.Enums;

namespace ApiImendes.Models
{
    public class DateTimeJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value is DateTime date)
            {
                writer.WriteValue($"{date:yyyy-MM-dd}");
            }
            else
            {
                // Any non-DateTime value, including null, ends up here and throws.
                throw new Exception("Expected date object value.");
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // The token must be a string in exactly this pattern; any other shape makes ParseExact
            // throw FormatException.
            return DateTime.ParseExact((string)reader.Value, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Accepts every type, so the converter applies wherever it is registered.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            return true;
        }
    }
}
