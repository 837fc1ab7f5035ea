using System;

namespace Jalvino.eShop.TaskOutLib.Dto
{
    /// <summary>
    /// 外卖平台参数
    /// </summary>
    public class wm_params_dto
    {
        public String wm_SecretKey { get; set; }
        public String wm_SecretOffset { get; set; }
        public String wmplatform { get; set; }
        public String wmshopid { get; set; }
        public String mt_poiId { get; set; }
        public String ele_poiId { get; set; }
    }
}
