/*
 * Admin-facing endpoints for connecting to the takeout platforms. They register the shop
 * configuration, expose the token and domain, and bind or unbind branches to a platform. They also
 * page through branch settings, local items and item mappings, download online items into local
 * storage and bind items. An integer bind_type picks the platform through GetBindType. Responses
 * differ by endpoint: some use anonymous objects with success or status, others use ResponseDTO,
 * so callers must check the field each one uses. Every action builds fresh WMService or
 * TakeOutAppService instances.
 */
using Newtonsoft.Json.Linq;
using Jalvino.eShop.TakeOutApi.Dto;
using Jalvino.eShop.TakeOutApi.Lib;
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib.Dto;
using Jalvino.eShop.TaskOutLib.Dto.WMDto;
using Jalvino.eShop.TaskOutLib.Entity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Http;


namespace Jalvino.eShop.TakeOutApi.WebApi
{
    public class TakeOutController:ApiController
    {
        [HttpGet]
        public string Test([FromBody] JObject data)
        {
            // Always returns "OK"; the body is ignored.
            return "OK";
        }

        #region 平台对接基础

        /// <summary>
        /// 注册信息更新.
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public Object RegistSave([FromBody] JObject data)
        {
            if (data == null)
            {
                return new { success = false, message = "数据为空." };
            }

            try
            {
                // A missing key makes data[...] null, so ToObject throws; the catch below returns
                // that exception's message.
                string shop_id = data["shop_id"].ToObject<string>();
                string key = data["key"].ToObject<string>();
                string offset = data["offset"].ToObject<string>();

                var wmService = new WMService();
                var appService = new TakeOutAppService();

                // An existing shop id blocks a second registration, so SaveConfig runs only when
                // none is stored yet.
                string shopId = wmService.GetShopId();
                if (!string.IsNullOrEmpty(shopId))
                {
                    return new { success = false, message = "已经注册过了" };
                }

                bool bSave = appService.SaveConfig(shop_id, key, offset);

                if(bSave)
                {
                    return new { success = true, message = "" };
                }
                else
                {
                    return new { success = false, message = "保存失败" };
                }
            }
            catch (Exception ex)
            {
                return new { success = false, message = ex.Message };
            }
           
        }

        /// <summary>
        /// 获取当前注册信息(poi绑定).
        /// </summary>
        /// <returns></returns>
        [HttpPost]
        [HttpGet]
        public RegistInfoDto GetRegistInfo()
        {
            var wmService = new WMService();

            var retValue = new RegistInfoDto();

            string shopId = wmService.GetShopId();
            // When nothing is registered, the response carries the url from open(""), and shop_id
            // stays null or empty.
            if (string.IsNullOrEmpty(shopId))
            {
                retValue.url = wmService.open("");
            }
            
            retValue.shop_id = shopId;
            return retValue;
        }

        /// <summary>
        /// 获取该config 的基本信息.
        /// </summary>
        /// <returns></returns>
        [HttpGet]
        public ReportConfigDto GetToken()
        {
            var retValue = new ReportConfigDto();

            var wmService = new WMService();

            // If authorization fails, the token is an empty string, but the domain url is still
            // returned.
            if(wmService.EnsureAuthorization())
            {
                retValue.token = wmService.TokenStr;
            }
            else
            {
                retValue.token = string.Empty;
            }
            
            retValue.url = wmService.GetDomian();

            return retValue;
        }

        private String GetBindType(int bind_type)
        {
            // Only 0 maps to "mtr"; every other value, including negatives, maps to "ele".
            if (bind_type == 0)
                return "mtr";
            else
                return "ele";
        }

        /// <summary>
        /// 分店绑定设置.
        /// </summary>
        /// <param name="BranchNo"></param>
        /// <param name="TakeawayType"></param>
        /// <param name="PageIndex"></param>
        /// <param name="PageSize"></param>
        /// <returns></returns>
        [HttpGet]
        public ResponseDTO<TakeAwayBranchSettingDto> GetBranchSettingInfo(string BranchNo, int TakeawayType, int PageIndex, int PageSize)
        {
            var retValue = new ResponseDTO<TakeAwayBranchSettingDto>();

            var appService = new TakeOutAppService();

            // Ascending order with client paging; the service fills in dto.Total, which is read
            // after the call.
            var dto = new RequestContext()
            {
                IsAsc = true,
                PageIndex = PageIndex,
                PageSize = PageSize
            };

            var list = appService.GetBranchSettingInfo(BranchNo, TakeawayType, dto);

            var rows = new Result<TakeAwayBranchSettingDto>
            {
                rows = list,
                total = dto.Total
            };

            retValue.data = rows;
            retValue.status = "success";
            // An empty Message is set so that message is not null on a successful reply.
            retValue.message = new Jalvino.eShop.TaskOutLib.Dto.Message();

            return retValue;
        }

        /// <summary>
        /// 更新库存同步状态
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        [HttpPost]
        public ResponseDTO<string> UpdateBranchSyncStock([FromBody] JObject data)
        {
            var retValue = new ResponseDTO<string>();

            // Both the body and its details property are required; either one missing gives a
            // "fail" status.
            if ((null == data) || null == data["details"])
            {
                retValue.status = "fail";
                retValue.message = new Message {msg = "数据为空"};

                return retValue;
            }
            
            var details = data["details"].ToObject<List<TakeAwayBranchSettingDto>>();
            var appService = new TakeOutAppService();
            
            string msg;
            if (appService.UpdateBranchSyncStock(details, out msg))
            {
                retValue.status = "success";
            }
            else
            {
                retValue.status = "fail";
                // The service's reason goes into message only on failure; on success, message is
                // left as ResponseDTO sets it.
                retValue.message.msg = msg;
            }

            return retValue;
        }

        [HttpGet]
        public Object RequestBranchBind(string branch_no, int bind_type)
        {
            var wmService = new WMService();

            String bind_type_str = GetBindType(bind_type);

            string url = wmService.bind(branch_no, bind_type_str);
            // A null or empty url from bind counts as failure and is returned as an empty url.
            if (string.IsNullOrEmpty(url))
            {
                return new
                {
                    status = "fail",
                    url=""
                };
            }
           

            return new
            {
                status = "success",
                url = url
            };
        }

        /// <summary>
        /// 取消绑定
        /// </summary>
        /// <param name="poiId"></param>
        /// <param name="bind_type"></param>
        /// <returns></returns>
        [HttpGet]
        public Object RequestBranchUnBind(long poiId, int bind_type)
        {
            var wmService = new WMService();

            String bind_type_str = GetBindType(bind_type);

            // Unbinding is keyed by the platform poiId, not by branch_no; an empty url again means
            // failure.
            string url = wmService.unbind(poiId, bind_type_str);
            if (string.IsNullOrEmpty(url))
            {
                return new
                {
                    status = "fail",
                    url = ""
                };
            }


            return new
            {
                status = "success",
                url = url
            };
        }

        [HttpGet]
        public Object QueryItemClsInfo(string cls_no)
        {
            var service = new TakeOutAppService();

            var list = service.QueryItemClsInfo(cls_no);

            // The status is always "success", whatever the list holds.
            return new
            {
                status = "success",
                data = list,
            };

        }

        [HttpGet]
        public Object QueryItemInfo(string branch_no, string cls_no, string search_data, int pageIndex, int PageSize)
        {
            var retValue = new ResponseDTO<ItemInfoDto>();

            var service = new TakeOutAppService();
           
            var dto = new RequestContext()
            {
                IsAsc = true,
                PageIndex = pageIndex,
                PageSize = PageSize
            };

            // Same paging pattern as GetBranchSettingInfo, with the total taken from dto after the
            // call.
            var list = service.QueryItemInfo(branch_no, cls_no, search_data, dto );

            var rows = new Result<ItemInfoDto>
            {
                rows = list,
                total = dto.Total
            };

            retValue.data = rows;
            retValue.status = "success";
            retValue.message = new Jalvino.eShop.TaskOutLib.Dto.Message();

            return retValue;
        }

        [HttpGet]
        public ResponseDTO<ItemMappingDto> QueryItemMappingList(string branch_no, int bind_type, string item_range,string item_name, int pageSize, int pageIndex)
        {
            var retValue = new ResponseDTO<ItemMappingDto>();

            var service = new TakeOutAppService();

            var dto = new RequestContext()
            {
                IsAsc = true,
                PageIndex = pageIndex,
                PageSize = pageSize
            };

            var list = service.QueryItemMappingList(branch_no, bind_type, item_range, item_name, dto);

            var rows = new Result<ItemMappingDto>
            {
                rows = list,
                total = dto.Total
            };

            retValue.data = rows;
            retValue.status = "success";
            retValue.message = new Jalvino.eShop.TaskOutLib.Dto.Message();

            return retValue;
        }
        [HttpGet]
        public Object DownloadOnlineItemInfo(int bind_type, long poiId)
        {
            var wmService = new WMService();
            var service = new TakeOutAppService();

            var response = new List<ItemResponse>();

            String bind_type_str = GetBindType(bind_type);

            int PageIndex = 1;
            // mtr pages hold 200 items, ele pages 100.
            int PageSize = (bind_type_str == "mtr") ? 200 : 100;

            // The loop stops on a null page or a page shorter than PageSize. For example, 450 mtr
            // items come as pages of 200, 200 and 50, ending after the third call. With exactly
            // 400 items, a fourth call runs and returns an empty or null page.
            while(true)
            {
                var list = wmService.get_item(bind_type_str, poiId, PageIndex, PageSize);
                if (null == list)
                {
                    break;
                }
                if (list.Count>0)
                {
                    response.AddRange(list);
                }

                if (list.Count < PageSize)
                {
                    break;
                }

                PageIndex++;
            }

            // If nothing was downloaded, the action fails with rows 0 before any branch lookup or
            // insert.
            if (response.Count == 0)
            {
                return new
                {
                    status = "fail",
                    rows =0
                };
            }
            // The branch is found by the poi id as a string; rows reports how many items the
            // service inserted.
            string branchNo = service.GetBranchNoByPoiId(poiId.ToString(), bind_type);
            int rows = service.InsertOnlineItemInfo(branchNo, bind_type, response);

            return new
            {
                status = "success",
                rows
            };
        }

        [HttpGet]
        public Object BindItem(long Id, string item_no)
        {
            if (item_no == null)
            {
                // Null becomes an empty string, so the service never receives null for item_no.
                item_no = "";
            }

            var service = new TakeOutAppService();

            bool bSave = service.BindItem(Id, item_no);
            if (!bSave)
            {
                // Failure here reports status "false" rather than the "fail" used by the other
                // actions.
                return new { status = "false" };
            }

            return new { status = "success" };
        }

        [HttpGet]
        public Object BindTotalItem(int bind_type, string branch_no)
        {
            var service = new TakeOutAppService();

            // The status is always "success"; data is the count the service returns.
            int num = service.BindTotalItem(bind_type, branch_no);
            return new
            {
                status = "success",
                data=num
            };
        }

        #endregion
    }
}
