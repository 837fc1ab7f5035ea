/*
 * Combines a titled strip with a docked ExDataGridView. Text reads and writes the title label, and
 * the helpers inspect the grid's bound table and columns.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 促销明细表格（标题 + 表格）
    /// </summary>
    public class UCData : UserControl
    {
        private readonly Label lbTitle;

        public UCData()
        {
            DgvData = new ExDataGridView { Name = "DgvData", Dock = DockStyle.Fill };
            lbTitle = new Label { Name = "lbTitle", Dock = DockStyle.Top, Height = 20, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            // Adding the Fill grid before the Top label lets the label dock its strip first, and
            // the grid then fills the remaining space.
            Controls.Add(DgvData);
            Controls.Add(lbTitle);
        }

        /// <summary>
        /// 表格
        /// </summary>
        public ExDataGridView DgvData { get; private set; }

        /// <summary>
        /// 方案门店列表（001|002|），选择商品时按这些门店取
        /// </summary>
        public string BranchList { get; set; }

        /// <summary>
        /// 标题
        /// </summary>
        public override string Text
        {
            get { return lbTitle.Text; }
            set { lbTitle.Text = value; }
        }

        /// <summary>
        /// 数据源是否有此列
        /// </summary>
        public bool ExistsCol(string colName)
        {
            // Returns false when no table is bound, so callers can test before touching rows.
            return DgvData.DtSource != null && DgvData.DtSource.Columns.Contains(colName);
        }

        /// <summary>
        /// 第一个可编辑的显示列的序号（没有时为 -1）
        /// </summary>
        public int GetFirstEditColIndex()
        {
            // Columns are checked in collection order, not display order. For example, with column
            // 0 hidden and column 1 read-only, an editable column 2 gives 2.
            foreach (DataGridViewColumn col in DgvData.Columns)
            {
                if (col.Visible && !col.ReadOnly)
                    return col.Index;
            }
            return -1;
        }
    }
}
