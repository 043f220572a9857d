/*
 * JSON.NET converter for string values that writes each non-empty string as the Base64 form of its
 * UTF-8 bytes. CanConvert accepts only the string type.
 */
using System;
using System.Linq.Expressions;
using System.Text;
using System.Web.Services.Protocols;
using core2;
using Newtonsoft.Json;
using System.Xml.Serialization;

namespace core2
{
    public class Base64Converter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            string stringValue = value as string;

            // Null and empty strings skip encoding and are written unchanged. For example, "hi"
            // gives the bytes 0x68 0x69 and is written as "aGk=".
            if (!String.IsNullOrEmpty(stringValue))
            {
                var raw = System.Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(stringValue));
                writer.WriteValue(raw);
            }
            else
                writer.WriteValue(value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Accepts only a string token and throws for anything else; it returns the decoded
            // data as a byte array.
            if (reader.TokenType != JsonToken.String)
            {
                throw new JsonSerializationException();
            }

            string encodedData = serializer.Deserialize<string>(reader);

            return System.Convert.FromBase64String(encodedData);
        }

        /// <summary>
        /// With CanRead returning false, JSON.NET reads matching values itself and does not call
        /// ReadJson.
        /// </summary>
        public override bool CanRead
        {
            get { return false; }
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(string);
        }
    }
}
