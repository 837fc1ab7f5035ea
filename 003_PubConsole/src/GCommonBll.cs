/*
 * Writes one message-push record per call into t_msp_mess_flow through the given DbHelper, passing
 * every model field as a named parameter.
 */
using System.Collections.Generic;

namespace PubConsole
{
    /// <summary>
    /// 公共业务
    /// </summary>
    public class GCommonBll
    {
        private readonly DbHelper _db;

        public GCommonBll(DbHelper db)
        {
            _db = db;
        }

        /// <summary>
        /// 保存消息推送记录
        /// </summary>
        public void SaveMspMess(t_msp_mess_flow model)
        {
            // oper_date comes from the database's getdate() rather than the model, so the stored
            // time is the server's; each model property maps to the parameter of the same name.
            _db.ExecuteNonQuery(@"insert into t_msp_mess_flow(cust_no, mobile, openid, oper_id, oper_date, mess, region, memo, error,
  first, keyword1, keyword2, keyword3, keyword4, keyword5, remark)
values(@cust_no, @mobile, @openid, @oper_id, getdate(), @mess, @region, @memo, @error,
  @first, @keyword1, @keyword2, @keyword3, @keyword4, @keyword5, @remark)",
                new Dictionary<string, object>
                {
                    { "@cust_no", model.cust_no }, { "@mobile", model.mobile }, { "@openid", model.openid },
                    { "@oper_id", model.oper_id }, { "@mess", model.mess }, { "@region", model.region },
                    { "@memo", model.memo }, { "@error", model.error }, { "@first", model.first },
                    { "@keyword1", model.keyword1 }, { "@keyword2", model.keyword2 }, { "@keyword3", model.keyword3 },
                    { "@keyword4", model.keyword4 }, { "@keyword5", model.keyword5 }, { "@remark", model.remark }
                });
        }
    }
}
