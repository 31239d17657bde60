/*
 * Stand-in for CommUtils.JsonHelper (the CommUtils library is not served here): JSON text to and
 * from objects, handed on to Newtonsoft.Json.
 */
using Newtonsoft.Json;

namespace CommUtils
{
    public static class JsonHelper
    {
        public static T ToObject<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToJson(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }
    }
}
