using System;
using System.Collections.Generic;
using JalviNo.eShop.BusinessAppModel.JsonFormat;
using JalviNo.eShop.FrameWorkLib.IO;
using JalviNo.eShop.FrameWorkLib.Serializing;
using JalviNo.eShop.FrameWorkLib.Components;

namespace JalviNo.eShop.BusinessApp.ServiceBase
{
    /// <summary>
    /// 请求处理时的上下文环境
    /// </summary>
    public class BusinessContext
    {
        /// <summary>
        /// Keys are compared with the dictionary's default ordinal, case-sensitive comparer, so
        /// "pageSize" and "PageSize" are separate parameters. Values are dynamic and are converted
        /// only when read through GetRequestValue.
        /// </summary>
        public Dictionary<string, dynamic> DicQueryParams { get; set; }


        /// <summary>
        /// 保存变量
        /// 先判断是否已经存在变量（防止前端发送静态contextvar_的值报错）
        /// </summary>
        /// <param name="key"></param>
        /// <param name="v"></param>
        public void SaveAdd(string key, dynamic v)
        {
            // 保存在字典里
            if (this.DicQueryParams.ContainsKey(key) == true)
            {
                // Overwrites an existing key instead of calling Add, because Add throws
                // ArgumentException on a duplicate key, for example when the client already sent a
                // contextvar_ value under the same name.
                this.DicQueryParams[key] = v;
            }
            else
            {
                this.DicQueryParams.Add(key, v);
            }
        }


        /// <summary>
        /// 开始顺序号
        /// </summary>
        public PageInfo Page { get; private set; }

        /// <summary>
        /// 响应结果
        /// </summary>
        public ContextResponse response { get; private set; }

        /// <summary>
        /// 构造函数
        /// </summary>
        public BusinessContext()
        {
            // The dictionary, paging info and response are created here so callers can use them
            // without null checks; a response starts as successful with empty messages until a
            // handler changes it.
            this.DicQueryParams = new Dictionary<string, dynamic>();
            this.Page = new PageInfo();
            this.response = new ContextResponse { success = true, message = string.Empty, inner_message = string.Empty };
        }

        #region 公共属性

        /// <summary>
        /// 当前操作员编号
        /// </summary>
        public string CurrentOperId { get; set; }

        /// <summary>
        /// 当前操作员姓名
        /// </summary>
        public string CurrentOperName { get; set; }

        /// <summary>
        /// 当前门店编号
        /// </summary>
        public string CurrentBranchNo { get; set; }

        /// <summary>
        /// 当前门店贸易方式
        /// </summary>
        public string CurrentBranchTradeType { get; set; }

        /// <summary>
        /// 当前门店名称
        /// </summary>
        public string CurrentBranchName { get; set; }

        /// <summary>
        /// 当前门店地址
        /// </summary>
        public string CurrentBranchAddress { get; set; }

        /// <summary>
        /// 当前门店负责人名称
        /// </summary>
        public string CurrentBranchMan { get; set; }

        /// <summary>
        /// 当前门店电话
        /// </summary>
        public string CurrentBranchTel { get; set; }

        /// <summary>
        /// 当前库房编号
        /// </summary>
        public string CurrentStockNo { get; set; }

        /// <summary>
        /// 当前库房名称
        /// </summary>
        public string CurrentStockName { get; set; }

        /// <summary>
        /// 判断是否是经营区域
        /// </summary>
        public bool IsAreaLogin { get; set; }

        /// <summary>
        /// 当前经营区域编号
        /// </summary>
        public string CurrentAreaNo { get; set; }

        /// <summary>
        /// 当前经营区域名称
        /// </summary>
        public string CurrentAreaName { get; set; }

        /// <summary>
        /// 网卡地址
        /// </summary>
        public bool LocalMac { get; set; }

        /// <summary>
        /// 是否为演示授权
        /// </summary>
        public bool IsDemo { get; set; }

        public bool IsNoneDog { get; set; }

        /// <summary>
        /// 当前门店是否具有采购特权
        /// </summary>
        public bool CurrentBranchSupVisible { get; set; }

        public string CurrentBranchHeader { get; set; }

        public bool CurrentIsBranchLeague { get; set; }

        public string OperGuid { get; set; }

        public bool IsPhoneAppRequest { get; set; }

        public bool Sale_flag { get; set; }

        public string Sale_id { get; set; }

        /// <summary>
        /// Y表示返回会员信息
        /// </summary>
        public string IsVipOnly { get; set; }

        /// <summary>
        /// 锁键值
        /// 对于单据操作本身是加锁了的，这里开启锁的目的是防止客户端发送多个请求同时处理造成数据混乱
        /// 就拿生成快递单、生成推送、计算配货类的API来说，很有可能先后发送多个请求，导致处理多次，造成数据混乱
        /// 这种锁的键值无需入库，也无需出现在日志表里，只是一个比较低级的判断
        /// </summary>
        public string LockKey { get; set; }

        public bool SuperGrant_flag { get; set; }

        #endregion

        /// <summary>
        /// 获取整数类型的请求参数。
        /// 若无此参数则返回默认值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public int GetRequestValue(string key, int defaultV)
        {
            // Every typed reader checks for the key first and returns the caller's default when it
            // is absent, so a missing parameter never throws KeyNotFoundException.
            if (this.DicQueryParams.ContainsKey(key) == false) return defaultV;
            else return SIString.TryInt(this.DicQueryParams[key], defaultV);
        }

        /// <summary>
        /// 获取字符串类型的请求参数。
        /// 若无此参数则返回默认值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public string GetRequestValue(string key, string defaultV)
        {
            if (this.DicQueryParams.ContainsKey(key) == false) return defaultV;
            else return SIString.TryStr(this.DicQueryParams[key], defaultV);
        }

        /// <summary>
        /// 获取decimal类型的请求参数。
        /// 若无此参数则返回默认值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public decimal GetRequestValue(string key, decimal defaultV)
        {
            if (this.DicQueryParams.ContainsKey(key) == false) return defaultV;
            else return SIString.TryDec(this.DicQueryParams[key], defaultV);
        }

        /// <summary>
        /// 获取时间类型的请求参数。
        /// 若无此参数则返回默认值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public DateTime GetRequestValue(string key, DateTime defaultV)
        {
            if (this.DicQueryParams.ContainsKey(key) == false) return defaultV;
            // A key that is present but holds an unparsable value also falls back to defaultV,
            // assuming the usual Try-helper behaviour.
            return SIString.TryDateTime(this.DicQueryParams[key], defaultV);
        }

        /// <summary>
        /// 获取时间类型的请求参数。
        /// 若无此参数或转化失败则返回null
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public DateTime? GetRequestValue(string key, DateTime? defaultV)
        {
            // The defaultV argument is never read: a missing key or any failed conversion always
            // yields null. The parameter only lets callers pick this overload by passing a
            // DateTime? value.
            if (this.DicQueryParams.ContainsKey(key) == false) return null;
            try
            {
                return Convert.ToDateTime(this.DicQueryParams[key]);
            }
            catch (Exception) { return null; }
        }

        /// <summary>
        /// 获取布尔类型的请求参数。
        /// 若无此参数则返回默认值
        /// </summary>
        /// <param name="key"></param>
        /// <param name="defaultV"></param>
        /// <returns></returns>
        public bool GetRequestValue(string key, bool defaultV)
        {
            if (this.DicQueryParams.ContainsKey(key) == false) return defaultV;
            try
            {
                // A null or non-text value turns into "" here, so text is never null for the Trim
                // call below.
                string text = SIString.TryStr(this.DicQueryParams[key], "");
                bool v = defaultV;
                // bool.TryParse accepts "True"/"false" in any case with surrounding spaces;
                // anything else, such as "1" or "yes", falls through and counts as false, not
                // defaultV. defaultV is returned only for a missing key or an exception.
                if (!bool.TryParse(text, out v))
                {
                    return text.Trim().ToLower() == "true";
                }
                return v;
            }
            catch (Exception) { return defaultV; }
        }

        /// <summary>
        /// 获取某个类型的请求参数
        /// 若为空则或转化失败则返回default
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="key"></param>
        /// <returns></returns>
        public T GetRequestValue<T>(string key)
        {
            // Every failure here returns default(T), so a missing key, an unconvertible value and
            // a value that really equals default(T) (0, false, null) look the same to the caller.
            if (this.DicQueryParams.ContainsKey(key) == false) return default(T);
            try
            {
                // The serializer is looked up from the container on each call, so an
                // IJsonSerializer must be registered before any request reads a typed parameter;
                // if the lookup throws, the catch below also turns that into default(T).
                var jser = ObjectContainer.Resolve<IJsonSerializer>();
                return jser.GetObjFromToken<T>(this.DicQueryParams[key]);
            }
            catch (Exception) { return default(T); }
        }
    }
}
