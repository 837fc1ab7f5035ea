/*
 * A grid that never generates its own columns; the caller defines them, sets DtSource, then calls
 * DataBind to show the rows.
 */
using System.Data;
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 数据表格：列由调用方建好，数据放在 DtSource，DataBind 后显示
    /// </summary>
    public class ExDataGridView : DataGridView
    {
        public ExDataGridView()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            RowHeadersWidth = 24;
        }

        /// <summary>
        /// 数据源
        /// </summary>
        public DataTable DtSource { get; set; }

        /// <summary>
        /// 绑定数据源
        /// </summary>
        public void DataBind()
        {
            // Clearing DataSource first forces a rebind even when DtSource is the same table
            // instance as before.
            DataSource = null;
            DataSource = DtSource;
        }
    }
}
