using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalviNo.eShop.FrameWorkLib.Serializing
{
    /// <summary>
    /// 基于Newtonsoft.Json的序列化实现
    /// </summary>
    public class NewtonsoftJsonSerializer : IJsonSerializer
    {
        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public T GetObjFromToken<T>(object token)
        {
            return (token as JToken ?? JToken.FromObject(token)).ToObject<T>();
        }
    }
}
