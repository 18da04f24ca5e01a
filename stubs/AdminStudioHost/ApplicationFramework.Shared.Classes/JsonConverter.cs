// Stand-in for the host's JSON helper (AdminStudio Application Framework).
using Newtonsoft.Json;

namespace AdminStudio.ApplicationFramework.Shared.Classes
{
    public static class JsonConverter
    {
        public static string Serialize(object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T Deserialize<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
