/*
 * Thin wrappers over Json.NET's JsonConvert with its default settings, converting objects to JSON
 * text and back.
 */
using Newtonsoft.Json;

namespace GARTEMEX.Common
{
    /// <summary>
    /// JSON 序列化
    /// </summary>
    public static class JsonHelper
    {
        public static T ConvertToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
