/*
 * A NameValueCollection of query parameters that is filled from a string or the current HTTP
 * request, changed through chained Add and Remove calls, and written back out by ToString. Values
 * added through Add are stored URL-encoded, and repeated non-unique adds are joined with commas in
 * a single entry. The indexers decode on read, and ToString splits on those commas to emit one
 * pair per value. Values parsed by FillFromString are stored exactly as they appear in the text.
 */
using System;
using System.Collections.Specialized;
using System.Text;
using System.Web;

namespace JalviNo.eShop.BaseLib.Net
{
    /// <summary>
    /// 查询字符串参数集合，支持解析、修改与拼接。
    /// </summary>
    public class QueryString : NameValueCollection
    {
        #region 构造方法
        public QueryString()
        {

        }

        /// <summary>
        /// 利用查询字符串初始化
        /// </summary>
        public QueryString(string queryString)
        {
            this.FillFromString(queryString);
        }
        #endregion

        #region 公共静态属性
        /// <summary>
        /// 获得当前上下文的QueryString
        /// </summary>
        public static QueryString Current
        {
            get
            {
                // Each read builds a new instance, so edits to one result never show in the next.
                return new QueryString().FromCurrent();
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 提取问号之后的查询字符串部分
        /// </summary>
        /// <param name="s">地址或查询字符串</param>
        /// <returns>查询字符串</returns>
        public string ExtractQuerystring(string s)
        {
            // Keeps everything after the first '?': "page.aspx?a=1" gives "a=1". Input with no '?'
            // is returned unchanged.
            if (!string.IsNullOrEmpty(s) && s.Contains("?"))
            {
                return s.Substring(s.IndexOf("?") + 1);
            }
            else
            {

                return s;
            }
        }

        /// <summary>
        /// 从字符串填充（初始化）
        /// </summary>
        public QueryString FillFromString(string s)
        {
            // Clearing first makes filling replace the contents rather than merge with them.
            this.Clear();

            if (string.IsNullOrEmpty(s))
                return this;

            // remove leading question mark
            string query = ExtractQuerystring(s);

            foreach (string keyValPair in query.Split('&'))
            {
                if (!string.IsNullOrEmpty(keyValPair))
                {
                    // "a=1" stores a as "1"; "a" or "a=1=2" stores an empty value, because the
                    // split does not give exactly two parts.
                    string[] pair = keyValPair.Split('=');
                    base.Add(pair[0], pair.Length == 2 ? pair[1] : "");
                }
            }

            return this;
        }

        /// <summary>
        /// 当前上下文
        /// </summary>
        public QueryString FromCurrent()
        {
            // Outside a request there is no HttpContext, so the result is an empty collection.
            if (HttpContext.Current != null)
                return FillFromString(HttpContext.Current.Request.QueryString.ToString());
            else
            {
                this.Clear();
                return this;
            }
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        public QueryString Add(string name, string value)
        {
            return Add(name, value, false);
        }

        /// <summary>
        /// 添加参数
        /// </summary>
        public QueryString Add(string name, string value, bool isUnique)
        {
            // An empty value counts as absent, so the key is added fresh with its value encoded.
            if (string.IsNullOrEmpty(this[name]))
                base.Add(name, HttpUtility.UrlEncodeUnicode(value));
            else
            {
                // isUnique overwrites the stored value; otherwise Add("id","1") then Add("id","2")
                // stores "1,2". Commas inside a value are encoded by UrlEncodeUnicode, so only the
                // separators remain bare.
                if (isUnique)
                    base[name] = HttpUtility.UrlEncodeUnicode(value);
                else
                    base[name] += "," + HttpUtility.UrlEncodeUnicode(value);
            }
            return this;
        }

        /// <summary>
        /// 移除
        /// </summary>
        public QueryString Remove(string name)
        {
            // A key whose value is empty is left in the collection.
            if (!string.IsNullOrEmpty(this[name]))
                base.Remove(name);
            return this;
        }

        /// <summary>
        /// 重置
        /// </summary>
        public QueryString Reset()
        {
            this.Clear();
            return this;
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        public new string this[string name]
        {
            get
            {
                // A missing key gives null from the base, and UrlDecode passes null through.
                return HttpUtility.UrlDecode(base[name]);
            }
        }

        /// <summary>
        /// 获取参数值
        /// </summary>
        public new string this[int index]
        {
            get
            {
                return HttpUtility.UrlDecode(base[index]);
            }
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 验证是否包括参数
        /// </summary>
        public bool Contains(string name)
        {
            // False both for a missing key and for a key with an empty value.
            return !string.IsNullOrEmpty(this[name]);
        }

        /// <summary>
        /// 将参数转化为查询字符串形式
        /// </summary>
        public override string ToString()
        {
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < this.Keys.Count; i++)
            {
                // Null or empty keys, which NameValueCollection allows, are left out of the
                // output.
                if (!string.IsNullOrEmpty(this.Keys[i]))
                {
                    // Each comma-separated stored value becomes its own pair, appended as stored,
                    // while the key is encoded: id "1,2" gives "?id=1&id=2".
                    foreach (string val in base[this.Keys[i]].Split(','))
                    {
                        // The first pair is prefixed with '?' and later ones with '&'; an empty
                        // collection yields "".
                        builder.Append(builder.Length == 0 ? "?" : "&")
                            .Append(HttpUtility.UrlEncodeUnicode(this.Keys[i]))//进行转义
                            .Append("=")
                            .Append(val);
                    }
                }
            }
            return builder.ToString();
        }
        #endregion
    }
}
