/*
 * Limits Json.NET serialization to opt-in members: the resolver replaces member discovery, and
 * JsonSerializeAttribute is the empty marker it looks for.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json.Serialization;

namespace Quatatix.Lib
{
    class JsonPropertiesResolver : DefaultContractResolver
    {
        protected override List<MemberInfo> GetSerializableMembers(Type objectType)
        {
            // only serializer properties that have the [JsonSerialize] attribute
            return
                objectType.GetProperties()
                          .Where(pi => Attribute.IsDefined(pi, typeof(JsonSerializeAttribute)))
                          .ToList<MemberInfo>();
        }
    }

    /// <summary>
    /// Carries no data; only its presence on a property matters.
    /// </summary>
    public class JsonSerializeAttribute : Attribute
    {
    }
}
