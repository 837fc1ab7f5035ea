/*
 * Reads shared lookup data through the injected DbHelper: the full branch list, one branch's name,
 * and member types filtered by caller-supplied conditions. Each method runs a single query and
 * returns the DataTable or scalar directly, with no caching.
 */
using System.Collections.Generic;
using System.Data;
using PubPlugin;

namespace PubConsole.Bll
{
    /// <summary>
    /// 公共档案查询（门店、会员类型）
    /// </summary>
    public class CommonBll
    {
        private readonly DbHelper _db;

        public CommonBll(DbHelper db)
        {
            _db = db;
        }

        /// <summary>
        /// 全部门店（branch_no, branch_name）
        /// </summary>
        public DataTable GetAllBranch()
        {
            return _db.GetDataTable("select branch_no, branch_name from t_bd_branch_info order by branch_no", new Dictionary<string, object>());
        }

        /// <summary>
        /// 门店名称（没有此门店时为空串）
        /// </summary>
        public string GetBranchName(string branchNo)
        {
            return SISString.TryStr(_db.ExecuteScalar("select branch_name from t_bd_branch_info where branch_no = @branch_no",
                new Dictionary<string, object> { { "@branch_no", branchNo } }));
        }

        /// <summary>
        /// 会员类型（type_id, type_name），按条件查询
        /// </summary>
        public DataTable GetPromVipType2(ListParams listParams)
        {
            string where = "";
            Dictionary<string, object> paras = new Dictionary<string, object>();
            // Each condition adds a LIKE test, joined with AND, and the first one starts with
            // WHERE; values are bound as @p0, @p1 and so on. No wildcards are added, so callers
            // supply any % themselves, and with no conditions every type is returned.
            for (int i = 0; i < listParams.Count; i++)
            {
                where += (where == "" ? " where " : " and ") + listParams[i].Field + " like @p" + i;
                paras.Add("@p" + i, listParams[i].Value);
            }
            return _db.GetDataTable("select type_id, type_name from t_rm_vip_type" + where + " order by type_id", paras);
        }
    }
}
