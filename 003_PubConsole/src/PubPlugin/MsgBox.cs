/*
 * Shows msg in a modal box titled 提示, with only an OK button and an information icon.
 */
using System.Windows.Forms;

namespace PubPlugin
{
    /// <summary>
    /// 提示框
    /// </summary>
    public static class MsgBox
    {
        /// <summary>
        /// 显示提示信息
        /// </summary>
        public static DialogResult Show(string msg)
        {
            return MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
