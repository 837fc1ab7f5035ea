/*
 * A ProgressBar subclass that adds no behavior, shown with the ProgressBar toolbox icon.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(ProgressBar))]
    public class SiProgressBar : ProgressBar
    {
        public SiProgressBar()
        { }
    }
}
