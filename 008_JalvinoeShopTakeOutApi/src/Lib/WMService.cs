/*
 * Talks to a remote takeout platform over JSON HTTP. It builds endpoint URLs from a cached domain
 * plus fixed paths, and gets a token by posting the shop id encrypted with AES. That token is then
 * sent as the Authorization header when binding or unbinding a branch and when paging items.
 * Domain, ShopId and LastTokenTime are static and shared by all instances, while Token is held by
 * each instance. bind, unbind and get_item each call EnsureAuthorization first, because MakeHeader
 * only reads whatever Token holds at that moment.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using Jalvino.eShop.TaskOutLib.Lib;
using System;
using System.Collections.Generic;
using System.Net;
using System.Web;

namespace Jalvino.eShop.TakeOutApi.Lib
{
    /// <summary>
    /// 外卖云服务
    /// </summary>
    public class WMService : AppBaseService
    {

        /// <summary>
        /// Filled by GetDomian from the wmplatform setting; while it is empty, the setting is read
        /// again on every call.
        /// </summary>
        private static string Domain = "";
        private static Dictionary<string, string> urlDic = new Dictionary<string, string>();
        private static string ShopId;


        /// <summary>
        /// 静态构造
        /// </summary>
        static WMService()
        {
            // Path keys used by GetPlatformUrl and GetAppUrl; an unknown key throws
            // KeyNotFoundException.
            urlDic.Add("GetToken", "/api/Authorization/GetToken");
            urlDic.Add("bind", "/api/Poi/bind");
            urlDic.Add("unbind", "/api/Poi/Unbind");
            urlDic.Add("open", "/open");
            urlDic.Add("item", "/api/Item/get");
        }

        public string GetShopId()
        {
            // The wmshopid setting is read only while the cached value is null or empty; once it
            // is set, every instance reuses it for the life of the process.
            ShopId = string.IsNullOrEmpty(ShopId) ? GetSysValue("wmshopid") : ShopId;

            return ShopId;

        }

        /// <summary>
        /// 获取API
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetPlatformUrl(string key)
        {

            // Platform endpoints sit under /wmplatform: the "bind" key gives the domain followed
            // by /wmplatform/api/Poi/bind.
            return string.Format("{0}/wmplatform{1}", GetDomian(), urlDic[key]);
        }

        /// <summary>
        /// 获取API
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        private string GetAppUrl(string key)
        {

            // App endpoints sit under /wmapp instead: the "open" key gives the domain followed by
            // /wmapp/open.
            return string.Format("{0}/wmapp{1}", GetDomian(), urlDic[key]);
        }

        public string GetDomian()
        {
            Domain = string.IsNullOrEmpty(Domain) ? GetSysValue("wmplatform") : Domain;

            return Domain;

        }


        private string Token = "";
        /// <summary>
        /// Static, so one refresh time is shared by all instances even though each instance keeps
        /// its own Token.
        /// </summary>
        private static long LastTokenTime = 0;

        public bool EnsureAuthorization()
        {
            // A refresh happens when no token time is recorded, this instance has no token, or
            // more than 100 minutes have passed. A token fetched 101 minutes ago gives
            // TotalMinutes 101 and triggers GetToken.
            if (LastTokenTime == 0 || string.IsNullOrEmpty(Token) || new TimeSpan(DateTime.Now.Ticks - LastTokenTime).TotalMinutes > 100)
            {
                this.GetToken();
            }
            // GetToken sets Token to null when the platform answers without data, and that case is
            // reported here as false.
            if (Token == null)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// 返回“第三方授权登陆”Token
        /// </summary>
        /// <returns></returns>
        public string TokenStr
        {
            get { return Token; }
        }

        private Dictionary<string, string> MakeHeader()
        {
            // The token is sent as the raw header value, with no scheme prefix in front of it.
            return new Dictionary<string, string>() { { "Authorization", Token } };
        }

        /// <summary>
        /// 打开网页
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public string open(string phone = "")
        {

            string host = GetAppUrl("open");

            string productkey = string.Empty;
            string workno = string.Empty;
            string shopName = "";


            // t_customer comes from the system parameters and goes into shopname. GetProducInfo
            // fills productkey and shopName from the TradeVersions setting, and shopName goes into
            // product.
            string t_customer = GetSysParamsValue("customer");

            string TradeVersions = GetSysValue("TradeVersions");
            GetProducInfo(TradeVersions, out productkey, out workno, out shopName);

            string url = $"{host}?dogno={""}&phone={phone}&productkey={productkey}&product={shopName}&domian=&shopname={t_customer}";

            return url;

        }






        /// <summary>
        /// 取得Token
        /// </summary>
        /// <returns></returns>
        public string GetToken()
        {
            string url = GetPlatformUrl("GetToken");
            // Key and offset feed AESHelper.EncodeAES. If either is missing, the method returns an
            // empty string and leaves Token and LastTokenTime unchanged.
            string SecretKey = GetSysValue("wm_SecretKey");
            string SecretOffset = GetSysValue("wm_SecretOffset");

            if (string.IsNullOrEmpty(SecretKey) || string.IsNullOrEmpty(SecretOffset)) {
                return "";
            }

            var shopId = GetShopId();


            // Data is the shop id encrypted with the configured key and offset; it is sent next to
            // the plain ShopId.
            string data = AESHelper.EncodeAES(shopId, SecretKey, SecretOffset);

            var request = new { ShopId = shopId, Data = data };
            var requestJson = JsonConvert.SerializeObject(request);

            var responseStr = HttpHelper.PostJson(url, requestJson);

            WMResponseDto<TokenResponse> Response = JsonConvert.DeserializeObject<WMResponseDto<TokenResponse>>(responseStr);
            if (Response.data != null)
            {
                Token = Response.data.token;
                // Recording the tick count here starts the 100-minute window that
                // EnsureAuthorization checks.
                LastTokenTime = DateTime.Now.Ticks;
                return Token;
            }
            else
            {
                // A response without data clears Token to null, so EnsureAuthorization returns
                // false until a later call succeeds.
                Token = null;
                return Token;
            }


        }


        public string bind(string branch_no, string bind_type)
        {
            //确保授权
            EnsureAuthorization();
            var shopName = GetBranchName(branch_no);


            // PoiId is the branch number and PoiName is the branch name from GetBranchName. The
            // response's url field is returned, or an empty string when data is null.
            var request = new { ShopId = GetShopId(), PoiId = branch_no, PoiName = shopName, BindType = bind_type };

            var requestJson = JsonConvert.SerializeObject(request);
            var url = GetPlatformUrl("bind");
            var httpResult = HttpHelper.PostJson(url, MakeHeader(), requestJson, timeOut: 20000);
            WMResponseDto<BindResponse> Response = JsonConvert.DeserializeObject<WMResponseDto<BindResponse>>(httpResult);
            if (Response.data != null)
            {
                return Response.data.url;
            }
            return string.Empty;
        }


        public string unbind(Int64 poiId, string bind_type)
        {
            //确保授权
            EnsureAuthorization();

            // unbind identifies the binding only by the numeric poiId and reads the same
            // BindResponse shape as bind.
            var request = new { poiId = poiId, BindType = bind_type };

            var requestJson = JsonConvert.SerializeObject(request);
            var url = GetPlatformUrl("unbind");
            var httpResult = HttpHelper.PostJson(url, MakeHeader(), requestJson, timeOut: 20000);
            WMResponseDto<BindResponse> Response = JsonConvert.DeserializeObject<WMResponseDto<BindResponse>>(httpResult);
            if (Response.data != null)
            {
                return Response.data.url;
            }
            return string.Empty;
        }

        #region API

        /// <summary>
        /// 查询商品信息
        /// </summary>
        /// <returns></returns>
        public List<ItemResponse> get_item(string channel, Int64 poiId, int pageIndex = 1, int pageSize = 200)
        {
            //确保授权
            EnsureAuthorization();
            var request = new { channel = channel, poiId = poiId, pageIndex = pageIndex, pageSize = pageSize };

            var requestJson = JsonConvert.SerializeObject(request);
            var url = GetPlatformUrl("item");
            var httpResult = "";
            try
            {
                // Any exception from the HTTP call, such as a timeout after 20000 ms, is turned
                // into a null result.
                httpResult = HttpHelper.PostJson(url, MakeHeader(), requestJson, timeOut: 20000);
            }
            catch (Exception)
            {
                return null;

            }
            JsonSerializerSettings s = new Newtonsoft.Json.JsonSerializerSettings
            {
                Error = (object obj, ErrorEventArgs args2) => { args2.ErrorContext.Handled = true; }
            };

            WMResponseDto<List<ItemResponse>> Response = JsonConvert.DeserializeObject<WMResponseDto<List<ItemResponse>>>(httpResult, s);
            // A response with no data also yields null, the same as a failed request.
            if (Response.data != null)
            {
                return Response.data;
            }
            return null;
        }

        #endregion




    }
}
