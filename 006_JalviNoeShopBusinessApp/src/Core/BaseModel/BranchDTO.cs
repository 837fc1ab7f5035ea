using System;

namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// pid holds the parent record's id, so branches link into a tree by matching pid to id.
    /// Nothing here checks that the parent exists or that the links contain no cycle.
    /// </summary>
    public class BranchDTO
    {
        /// <summary>
        /// 店铺编码
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// 店铺名称
        /// </summary>
        public string name { get; set; }

        public string man { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string tel { get; set; }

        /// <summary>
        /// 部门类型
        /// </summary>
        public String branch_clsno { get; set; }
        public String branch_clsname { get; set; }
        /// <summary>
        /// 申请配送中心编码
        /// </summary>
        public String apply_branch_no { get; set; }

        /// <summary>
        /// 申请配送中心
        /// </summary>
        public string apply_branch_name { get; set; }

        /// <summary>
        /// 上一级
        /// </summary>
        public string pid { get; set; }
    }
}
