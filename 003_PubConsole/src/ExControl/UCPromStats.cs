/*
 * Shows a plan's status text in red, centred, filling the control; callers set the text through
 * lbStatus.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 方案状态标记（已审核、已终止）
    /// </summary>
    public class UCPromStats : UserControl
    {
        public UCPromStats()
        {
            lbStatus = new Label { Name = "lbStatus", Dock = DockStyle.Fill, ForeColor = Color.Red, TextAlign = ContentAlignment.MiddleCenter };
            Controls.Add(lbStatus);
        }

        public Label lbStatus { get; private set; }
    }
}
