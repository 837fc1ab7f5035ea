/*
 * Lays out three captioned text boxes in one row: the qualifying quantity or amount, the discount
 * amount, and the price or rate.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 多件/多类促销的价格区域（数量或金额、优惠金额、价格或折扣）
    /// </summary>
    public class UCMix : UserControl
    {
        public UCMix()
        {
            TxtValue = AddField("TxtValue", "买满数量/金额", 0);
            TxtJe = AddField("TxtJe", "优惠金额", 1);
            TxtPrice = AddField("TxtPrice", "价格/折扣", 2);
            Height = 28;
        }

        public TextBox TxtValue { get; private set; }
        public TextBox TxtJe { get; private set; }
        public TextBox TxtPrice { get; private set; }

        /// <summary>
        /// Each pair is spaced 210 pixels apart. For i = 2, the label starts at 424 and the box at
        /// 526.
        /// </summary>
        private TextBox AddField(string name, string caption, int i)
        {
            Controls.Add(new Label { Text = caption, Left = 4 + i * 210, Top = 6, Width = 100 });
            TextBox txt = new TextBox { Name = name, Left = 106 + i * 210, Top = 2, Width = 96 };
            Controls.Add(txt);
            return txt;
        }
    }
}
