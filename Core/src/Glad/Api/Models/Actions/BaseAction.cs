using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Glad.Api.Models.Actions
{
    /// <summary>
    /// An action the server attaches to an item; its "type" names the subclass it arrives as.
    /// </summary>
    [JsonConverter(typeof(ActionConverter))]
    public class BaseAction
    {
        public BaseAction()
        {
        }
    }

    public class RemoveInviteAction : BaseAction
    {
        public string Url { get; set; }
    }

    public class FavoriteAction : BaseAction
    {
    }

    /// <summary>
    /// Reads an action as the subclass its "type" names; an unknown type stays a BaseAction.
    /// </summary>
    public class ActionConverter : JsonConverter
    {
        static readonly Dictionary<string, Type> Types = new Dictionary<string, Type>
        {
            { "remove-invite", typeof(RemoveInviteAction) },
            { "favorite", typeof(FavoriteAction) }
        };

        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType) => typeof(BaseAction).IsAssignableFrom(objectType);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
                return null;
            var json = JObject.Load(reader);
            var type = (string)json.GetValue("type", StringComparison.OrdinalIgnoreCase);
            Type actionType;
            var action = (BaseAction)Activator.CreateInstance(type != null && Types.TryGetValue(type, out actionType) ? actionType : typeof(BaseAction));
            serializer.Populate(json.CreateReader(), action);
            return action;
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            throw new NotSupportedException();
        }
    }
}
