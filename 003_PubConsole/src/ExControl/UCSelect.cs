/*
 * A read-only text box that shows Value. Setting Value also sets the box text, but later edits to
 * the text do not change Value. OrgiValue is stored separately and is never synchronised with
 * either.
 */
using System.Windows.Forms;

namespace PubConsole.ExControl
{
    /// <summary>
    /// 选择框（门店、会员类型）：Value 为选中的值并显示在文本框，OrgiValue 为原始编码
    /// </summary>
    public class UCSelect : UserControl
    {
        private string _value;

        public UCSelect()
        {
            TexBoxObjName = new TextBox { Name = "TexBoxObjName", Dock = DockStyle.Fill, ReadOnly = true };
            Controls.Add(TexBoxObjName);
            Height = TexBoxObjName.Height;
        }

        /// <summary>
        /// 选中的值（设置时同时显示）
        /// </summary>
        public string Value
        {
            get { return _value; }
            set
            {
                _value = value;
                // The box is read-only, so its text changes only through this setter or direct
                // code access.
                TexBoxObjName.Text = value;
            }
        }

        /// <summary>
        /// 原始编码
        /// </summary>
        public string OrgiValue { get; set; }

        /// <summary>
        /// 显示名称的文本框
        /// </summary>
        public TextBox TexBoxObjName { get; private set; }
    }
}
