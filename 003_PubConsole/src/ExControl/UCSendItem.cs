/*
 * Adds a bottom panel to the detail grid, with a captioned box for the gift quantity, which
 * callers read as text.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 赠送商品表格，带赠送数量
    /// </summary>
    public class UCSendItem : UCData
    {
        public UCSendItem()
        {
            TxtGivQty = new TextBox { Name = "TxtGivQty", Width = 80 };
            Panel pnl = new Panel { Dock = DockStyle.Bottom, Height = 26 };
            pnl.Controls.Add(new Label { Text = "赠送数量", Left = 4, Top = 5, Width = 70 });
            TxtGivQty.Location = new System.Drawing.Point(76, 2);
            pnl.Controls.Add(TxtGivQty);
            Controls.Add(pnl);
        }

        /// <summary>
        /// 赠送数量
        /// </summary>
        public TextBox TxtGivQty { get; private set; }
    }
}
