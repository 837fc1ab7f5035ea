/*
 * Shows a fixed help text listing the shortcut keys and steps for adding a configuration, in a
 * label that fills the form with 12 pixels of padding.
 */
using System.Drawing;
using System.Windows.Forms;

namespace eShop5Config
{
    /// <summary>
    /// 帮助
    /// </summary>
    internal class FrmHelp : Form
    {
        public FrmHelp()
        {
            Label lbHelp = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Font = new Font("Arial", 10F),
                Text = "新增配置\r\n\r\n"
                    + "Ctrl+F  识别产品：识别本机已安装产品，如有多个，请手工选择，反之直接显示\r\n"
                    + "选择路径：未能识别时，手工定位到产品安装的根目录\r\n"
                    + "Ctrl+T  测试连接：测试所选择产品是否可以连通数据库\r\n"
                    + "Ctrl+S  保存：测试成功后保存配置\r\n"
                    + "Esc / Ctrl+E  关闭"
            };
            Controls.Add(lbHelp);
            ClientSize = new Size(480, 200);
            // CenterParent only takes effect when the form is shown with an owner, as with
            // ShowDialog(owner).
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Text = "帮助";
        }
    }
}
