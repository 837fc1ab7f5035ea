/*
 * Adds a docked choose button to the detail grid, for picking the gift vouchers or stored value to
 * give.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 赠送礼券/储值表格
    /// </summary>
    public class UCSendGift : UCData
    {
        public UCSendGift()
        {
            btnChoose = new Button { Name = "btnChoose", Text = "选择", Dock = DockStyle.Bottom, Height = 24 };
            Controls.Add(btnChoose);
        }

        /// <summary>
        /// 选择礼券
        /// </summary>
        public Button btnChoose { get; private set; }
    }
}
