/*
 * Installs or upgrades the database schema in two independent blocks, each guarded by its own
 * NeedReExec flag. In each block, table and upgrade scripts run first and procedures or functions
 * are recreated afterwards. The flag is cleared only at the end, so a later Run in the same
 * process skips finished blocks.
 */
using System.Collections.Generic;
using PubConsole.Gift;

namespace PubConsole
{
    /// <summary>
    /// 安装或升级促销与礼券的库结构：按原文执行 InitSQL、InitSQL_Gift 的脚本（NeedReExec 为 true 时执行，执行后置为 false）
    /// </summary>
    internal static class DbInit
    {
        /// <summary>
        /// 执行建表、升级脚本，再重建存储过程与函数
        /// </summary>
        public static void Run(DbHelper db)
        {
            if (InitSQL.NeedReExec)
            {
                foreach (string sql in new[] { InitSQL.CreateDbSql, InitSQL.ModDecRate, InitSQL.upgradeSQL, InitSQL.upgradeSpecSQL,
                    InitSQL.upgradeSpecSQL_FW, InitSQL.AlterDbSql, InitSQL.AlterDbSqlSpec })
                {
                    // An empty dictionary is needed because DbHelper enumerates the parameter
                    // collection.
                    db.ExecuteNonQuery(sql, new Dictionary<string, object>());
                }
                CreateProc(db, "pr_pub_get_promote_new", "P", InitSQL.CreatePromProcSql);
                // SQL Server 2000（版本 8）没有 row_number，用 2000 的文本
                CreateProc(db, "pr_get_promote_rec", "P", db.GetServerVersion().StartsWith("08.") ? InitSQL.CreatePromRecProcSql2000 : InitSQL.CreatePromRecProcSql);
                CreateProc(db, "pr_get_promote_rec_11", "P", InitSQL.CreatePromRecProcSql_11);
                CreateProc(db, "fn_getplanbranch", "FN", InitSQL.CreateFnplanbranch);
                // If any script above throws, this line is not reached and the flag stays true, so
                // the next Run repeats the whole block.
                InitSQL.NeedReExec = false;
            }
            if (InitSQL_Gift.NeedReExec)
            {
                db.ExecuteNonQuery(InitSQL_Gift.CreateTbSql, new Dictionary<string, object>());
                // This is called before procDic is enumerated.
                InitSQL_Gift.InitProcList();
                foreach (KeyValuePair<string, string> proc in InitSQL_Gift.procDic)
                {
                    CreateProc(db, proc.Key, "P", proc.Value);
                }
                InitSQL_Gift.NeedReExec = false;
            }
        }

        /// <summary>
        /// 存储过程或函数已存在时先删除，再按脚本创建
        /// </summary>
        private static void CreateProc(DbHelper db, string name, string xtype, string sql)
        {
            // The existing object is dropped first because creating an object whose name already
            // exists fails. An xtype of "P" drops a procedure, and any other value, such as "FN",
            // drops a function.
            if (db.DbObjectExists(name, xtype))
            {
                db.ExecuteNonQuery((xtype == "P" ? "drop procedure " : "drop function ") + name, new Dictionary<string, object>());
            }
            db.ExecuteNonQuery(sql, new Dictionary<string, object>());
        }
    }
}
