/*
 * A TextBox subclass that adds no behavior of its own.
 */
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    public class SiTextBox:System.Windows.Forms.TextBox
    {
        public SiTextBox()
        { }
    }
}
