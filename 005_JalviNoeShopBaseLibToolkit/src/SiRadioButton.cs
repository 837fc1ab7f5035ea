/*
 * A RadioButton subclass that adds no behavior of its own.
 */
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    public class SiRadioButton:System.Windows.Forms.RadioButton
    {
        public SiRadioButton()
        { }
    }
}
