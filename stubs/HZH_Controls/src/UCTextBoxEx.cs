// Stand-in for HZH_Controls' UCTextBoxEx (the library is not served by any registry): a rounded text box whose typed
// text lives in InputText (an inner TextBox). Like the original, it does not forward Control.Text to the inner box.
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace HZH_Controls.Controls
{
    public class UCTextBoxEx : UserControl
    {
        private readonly TextBox txtInput = new TextBox();

        public UCTextBoxEx()
        {
            txtInput.BorderStyle = BorderStyle.None;
            txtInput.Dock = DockStyle.Fill;
            Controls.Add(txtInput);
        }

        /// <summary>输入的文本</summary>
        public string InputText
        {
            get { return txtInput.Text; }
            set { txtInput.Text = value; }
        }

        public char PasswordChar
        {
            get { return txtInput.PasswordChar; }
            set { txtInput.PasswordChar = value; }
        }

        public override Font Font
        {
            get { return base.Font; }
            set { base.Font = value; txtInput.Font = value; }
        }

        /// <summary>
        /// These are only stored. OnPaint reads just the border settings, so unlike the library
        /// control no prompt text, fill, clear or search button, keyboard, rounding or input limits
        /// appear.
        /// </summary>
        public int ConerRadius { get; set; }
        public int DecLength { get; set; }
        public Color FillColor { get; set; }
        public Color FocusBorderColor { get; set; }
        public TextInputType InputType { get; set; }
        public bool IsFocusColor { get; set; }
        public bool IsRadius { get; set; }
        public bool IsShowClearBtn { get; set; }
        public bool IsShowKeyboard { get; set; }
        public bool IsShowRect { get; set; }
        public bool IsShowSearchBtn { get; set; }
        public KeyBoardType KeyBoardType { get; set; }
        public decimal MaxValue { get; set; }
        public decimal MinValue { get; set; }
        public Color PromptColor { get; set; }
        public Font PromptFont { get; set; }
        public string PromptText { get; set; }
        public Color RectColor { get; set; }
        public int RectWidth { get; set; }
        public string RegexPattern { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (IsShowRect)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                using (Pen pen = new Pen(txtInput.Focused && IsFocusColor ? FocusBorderColor : RectColor, RectWidth))
                {
                    e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }
    }
}
