/*
 * POS-facing takeout endpoints: a connectivity probe, parameter lookup, POS login and binding of a
 * POS to a branch, Meituan cancel status, paged order listing, and the print queue. Each action
 * creates a fresh service, forwards its arguments and returns the result. Only Login and
 * GetOrderList build a PosResponse themselves; the other actions pass the service result through
 * unchanged.
 */
using Jalvino.eShop.TakeOutApi.Service;
using Jalvino.eShop.TaskOutLib.Dto.Order;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;
using Newtonsoft.Json.Linq;
using System.Web.Http;
using Jalvino.eShop.TaskOutLib.Dto;

namespace Jalvino.eShop.TakeOutApi.Api
{
    public class TakeOutPosController : POSControllerBase
    {
        [HttpGet]
        [HttpPost]
        public bool TestConnection()
        {
            // Answers true on any GET or POST, so a reply only shows that the route is reachable.
            return true;
        }

        [HttpGet]
        public wm_params_dto GetParams(string branch_no)
        {
            // Parameters come from TakeOutAppService, not from the POS service used by the other
            // actions.
            var posService = new TakeOutAppService();

            return posService.GetParams(branch_no);
        }

        [HttpGet]
        [HttpPost]
        public PosResponse<string> Login(string user, string pwd, string pos_id, string branch_no)
        {
            var result = new PosResponse<string>();
            var posService = new TakeOutPosService();

            // Passed by ref so the service can fill it in; only the -2 message shows it, inside
            // the brackets.
            string error = "";

            // Each of -1 (bad credentials), -2 (branch bound to another POS), -3 (POS missing or
            // invalid) and 0 (registration failed) maps to its own failure message, and code
            // carries the same value.
            int iRet = posService.Login(user, pwd, pos_id, branch_no, ref error);

            if (iRet == -1)
            {
                result.success = false;
                result.message = "用户名/密码不匹配.";
                result.code = -1;
                return result;
            }
            else if (iRet == -2)
            {
                result.success = false;
                result.message = string.Format("该门店外卖接单已经绑定另外一个pos[{0}].",error);
                result.code = -2;
                return result;
            }
            else if (iRet == -3)
            {
                result.success = false;
                result.message = "该pos本门店不存在或无效..";
                result.code = -3;
                return result;
            }
            else if (iRet == 0)
            {
                result.success = false;
                result.message = "pos 登记外卖失败..";
                result.code = 0;
                return result;
            }

            // Any other return value counts as a login. data is set to the operator name, while
            // success and code keep whatever PosResponse starts with.
            result.data = posService.GetOperName(user);
            return result;
        }

        [HttpGet]
        [HttpPost]
        public bool CheckPosIsBind(string branch_no, string pos_id)
        {
            var service = new TakeOutPosService();

            // Straight pass-through; the binding rule lives in the service.
            return service.CheckPosIsBind(branch_no, pos_id);
        }


        [HttpPost]
        [HttpGet]
        public bool RebindPos(string branch_no, string pos_id)
        {
            var service = new TakeOutPosService();

            // Pass-through; the result is the service's success flag.
            return service.RebindPos(branch_no, pos_id);

        }

        [HttpGet]
        [HttpPost]
        public Boolean ChangeMTCancelOrderStatus(long order_id)
        {
            var service = new TakeOutPosService();
            // Pass-through keyed by order id.
            return service.ChangeMTCancelOrderStatus(order_id);
        }
        
        [HttpGet]
        [HttpPost]
        public PosResponse<List<OrderDto>> GetOrderList(string branch_no, string order_no, string start_date,string end_date, int status, int pageIndex,int pageSize)
        {
            var service = new TakeOutPosService();
            var ret = new PosResponse<List<OrderDto>>();
            ret.success = true;
            
            try
            {
                // Orders come back newest first (descending), paged as the client asks.
                var dto = new RequestContext()
                {
                    IsAsc = false,
                    PageIndex = pageIndex,
                    PageSize = pageSize
                };

                var list = service.GetOrderList(branch_no, order_no, start_date,end_date,status,dto);
                ret.data = list;
                // Read after the call, so it holds whatever total the service stored in the shared
                // context.
                ret.total = dto.Total;
                return ret;
            }
            catch (Exception ex)
            {
                // Any exception becomes a failed response carrying only the exception message,
                // with data cleared.
                ret.success = false;
                ret.message = ex.Message;
                ret.data = null;
            }
            // Only the catch path reaches this return.
            return ret;
        }

        [HttpGet]
        [HttpPost]
        public List<PrintDto> GetPrintData(int num, int print_type, string branch_no)
        {
            var service = new TakeOutPosService();

            // The service takes branch_no first, which differs from this action's parameter order.
            return service.GetPrintData(branch_no, num, print_type);
        }

        [HttpGet]
        [HttpPost]
        public bool DeleltePrintData(long Id)
        {
            var service = new TakeOutPosService();

            // Removes one print queue entry by its Id and returns the service's flag.
            return service.DeleltePrintData(Id);
        }
    }
}
