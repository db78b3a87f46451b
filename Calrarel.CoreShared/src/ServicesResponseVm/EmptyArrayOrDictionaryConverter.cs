/*
 * Reads JSON that may be an object or an empty array into one target type, since the gateway sends
 * an empty array where a map would be empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;

namespace Calrarel.CoreShared.ServicesResponseVm
{
    public class EmptyArrayOrDictionaryConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // True for any type a Dictionary<string, string> can be assigned to, such as object or
            // IDictionary<string, string>.
            return objectType.IsAssignableFrom(typeof(Dictionary<string, string>));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            var token = JToken.Load(reader);

            if (token.Type == JTokenType.Object)
            {
                return token.ToObject(objectType);
            }

            if (token.Type == JTokenType.Array)
            {
                // An empty array becomes a fresh empty instance; a non-empty array falls through
                // to the exception.
                if (!token.HasValues)
                {
                    return Activator.CreateInstance(objectType);
                }
            }
            else if (existingValue == null)
            {
                // A null, string or number token gives null only when there is no existing value;
                // otherwise it throws.
                return null;
            }

            throw new JsonSerializationException("Object or empty array expected");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }
    }
}
