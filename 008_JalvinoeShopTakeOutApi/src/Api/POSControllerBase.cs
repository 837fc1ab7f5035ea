/*
 * Base Web API controller for the POS endpoints. It reads the raw request body as UTF-8 text and
 * turns it into typed objects or JSON query dictionaries. It reads the posId and operId headers
 * and parses 14-digit timestamps. It also decodes Base64 binary payloads back into a DataTable or
 * DataSet. The helpers keep no fields of their own; they work only on the current Request or
 * HttpContext.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using Jalvino.eShop.TakeOutApi.Service;

namespace Jalvino.eShop.TakeOutApi.Api
{
    public class POSControllerBase : ApiController
    {
        public POSControllerBase()
        {

        }

        protected void SaveErrorLog(string msg)
        {
           

       
        }

        protected string Before()
        {
            // Blocks on the asynchronous read through Result, then reads the whole stream as UTF-8
            // text.
            Stream stream = Request.Content.ReadAsStreamAsync().Result;

            System.IO.StreamReader reader = new System.IO.StreamReader(stream, Encoding.UTF8);
            return reader.ReadToEnd();
        }

        protected string MapPath(string path)
        {
            // HttpContext.Current exists only while an ASP.NET request is running, so this works
            // only on a request thread.
            return System.Web.HttpContext.Current.Server.MapPath(path);
        }

        protected T GetPostData<T>() where T : class
        {
            var str = Before();
            // Text that is not valid JSON makes Json.NET throw; an empty body yields null.
            return JsonConvert.DeserializeObject(str, typeof(T)) as T;
        }

        protected String GetPosId()
        {
           // Returns null when the client sent no posId header.
           return this.GetHeader("posId");
        }

        protected DateTime ParseDateTime(string content)
        {
            // The input must be exactly 14 digits, ordered year, month, day, hour, minute, second;
            // any other shape throws FormatException.
            return DateTime.ParseExact(content, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
        }

        protected DateTime? ParseNullableDateTime(string content)
        {
            // A null or empty value gives null instead of throwing. A non-empty malformed value
            // still throws from ParseDateTime.
            if (string.IsNullOrEmpty(content))
            {
                return null;
            }
            else
            {
                return ParseDateTime(content);
            }
        }

        /// <summary>
        /// 将 Base64 字符串转化为 DataTable 或 DataSet
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected T ConvertTODTOrDS<T>(string str)
        {
            try
            {
                // For any other T, this returns default without looking at str.
                if (typeof(T) == typeof(DataTable) || typeof(T) == typeof(DataSet))
                {
                    if (string.IsNullOrEmpty(str))
                    {
                        return default(T);
                    }
                    else
                    {

                        // Bad Base64 throws FormatException, which the catch below turns into
                        // default(T).
                        byte[] bytes = Convert.FromBase64String(str);
                        var binFormatter = new BinaryFormatter();
                        // Every type named in the stream must pass this binder; a rejected type
                        // raises SerializationException and also ends in default(T).
                        binFormatter.Binder = new DataTableOrDataSetBinder();
                        using (System.IO.Stream memStream = new MemoryStream(bytes))
                        {
                            // If the stream holds a DataSet but T is DataTable, the cast throws
                            // and the result is default(T).
                            return (T)binFormatter.Deserialize(memStream);
                        }
                    }
                }
                else
                {
                    return default(T);
                }
            }
            catch (Exception)
            {
                /*解析错误不必关心**/
                return default(T);
            }


        }

        /// <summary>
        /// Binds only the types that a DataTable or DataSet writes for its schema and rows.
        /// </summary>
        private sealed class DataTableOrDataSetBinder : SerializationBinder
        {
            /// <summary>
            /// The assemblyName argument is ignored: the type is looked up by name in the
            /// System.Data assembly first, then in the core library.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = typeof(DataTable).Assembly.GetType(typeName) ?? typeof(object).Assembly.GetType(typeName);
                // Accepted are System.Data types, any value type, Version, ArrayList, BitArray,
                // Hashtable and UnitySerializationHolder; a name found in neither assembly also
                // falls through to the throw.
                if (type != null && (type.Assembly == typeof(DataTable).Assembly || type.IsValueType || type == typeof(Version)
                    || type == typeof(ArrayList) || type == typeof(BitArray) || type == typeof(Hashtable) || type.FullName == "System.UnitySerializationHolder"))
                {
                    return type;
                }
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        protected string GetHeader(string key)
        {
            IEnumerable<string> values = null;

            if (!Request.Headers.TryGetValues(key, out values))
            {
                return null;
            }

            // When the header is repeated, only its first value is used.
            return values.First();
        }

        protected String GetOperId()
        {
            // Returns null when there is no operId header.
            return this.GetHeader("operId");
        }

        /// <summary>
        /// 根据data生成查询条件字典
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        protected virtual Dictionary<string,object> CreateQueryParamDic(JObject data){
            Dictionary<string, object> param = new Dictionary<string, object>();

            // A null body gives an empty dictionary, never null.
            if (data == null)
                return param;

            foreach (var item in data.Properties())
                param.Add(item.Name, item.Value);

            return param;

        }
    }
}
