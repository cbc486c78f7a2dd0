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
            if (value is DateTime)
            {
                var date = (DateTime)value;
                writer.WriteValue($"{date:yyyy-MM-dd}");
            }
            else
            {
                throw new Exception("Expected date object value.");
            }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            string dataEmissao = (string)reader.Value;
            var dateEmissao = DateTime.ParseExact(dataEmissao, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

            return dateEmissao;
        }

        public override bool CanConvert(Type objectType)
        {
            return true;
        }
    }
}
