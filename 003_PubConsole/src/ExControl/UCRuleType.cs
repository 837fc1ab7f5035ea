/*
 * Shows one disabled radio button for each promotion rule. The panel starts hidden; SetRuleType
 * checks the rule whose code matches and makes the panel visible.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 促销方式面板：每种促销方式一个选项，SetRuleType 选中方案的促销方式并显示本面板
    /// </summary>
    public class UCRuleType : UserControl
    {
        private readonly FlowLayoutPanel pnl;

        /// <param name="rules">本类促销方式，编码与名称以 | 分隔，如 "DD|直接折扣"</param>
        public UCRuleType(params string[] rules)
        {
            pnl = new FlowLayoutPanel { Dock = DockStyle.Fill };
            foreach (string rule in rules)
            {
                // Each entry must contain "|", or s[1] throws. "DD|直接折扣" gives a button named "DD"
                // with the text "DD 直接折扣".
                string[] s = rule.Split('|');
                pnl.Controls.Add(new RadioButton { Name = s[0], Text = s[0] + " " + s[1], AutoSize = true, Enabled = false });
            }
            Controls.Add(pnl);
            Visible = false;
        }

        /// <summary>
        /// 选中促销方式
        /// </summary>
        public void SetRuleType(string ruleNo)
        {
            // A code that matches no button leaves all of them unchecked, but the panel is still
            // shown.
            foreach (RadioButton rb in pnl.Controls)
                rb.Checked = rb.Name == ruleNo;
            Visible = true;
        }
    }
}
