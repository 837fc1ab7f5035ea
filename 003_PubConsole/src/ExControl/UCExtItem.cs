/*
 * Adds a choice to the detail grid between exception items (E) and items that alone take part (F).
 * Changing the choice rewrites the flag column of every live row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 例外商品（E）/仅此商品参与（F）表格；选择方式时所有行的 flag 随之改变
    /// </summary>
    public class UCExtItem : UCData
    {
        public UCExtItem()
        {
            RbExtItem = new RadioButton { Name = "RbExtItem", Text = "例外商品", Left = 4, Top = 2, Width = 100, Checked = true };
            RbOnlItem = new RadioButton { Name = "RbOnlItem", Text = "仅此商品参与", Left = 110, Top = 2, Width = 130 };
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            pnl.Controls.Add(RbExtItem);
            pnl.Controls.Add(RbOnlItem);
            Controls.Add(pnl);
            // Only RbExtItem is subscribed. Because both buttons share one panel, checking either
            // one raises CheckedChanged on RbExtItem.
            RbExtItem.CheckedChanged += Rb_CheckedChanged;
        }

        /// <summary>
        /// 例外商品
        /// </summary>
        public RadioButton RbExtItem { get; private set; }

        /// <summary>
        /// 仅此商品参与促销
        /// </summary>
        public RadioButton RbOnlItem { get; private set; }

        private void Rb_CheckedChanged(object sender, EventArgs e)
        {
            // Does nothing when no table is bound or the table has no flag column.
            if (!ExistsCol("flag"))
                return;
            string flag = RbExtItem.Checked ? "E" : "F";
            foreach (DataRow dr in DgvData.DtSource.Rows)
            {
                // Deleted rows are skipped, since reading a field of a deleted row throws. Only
                // rows whose flag differs are written.
                if (dr.RowState != DataRowState.Deleted && dr["flag"].ToString() != flag)
                    dr["flag"] = flag;
            }
        }
    }
}
