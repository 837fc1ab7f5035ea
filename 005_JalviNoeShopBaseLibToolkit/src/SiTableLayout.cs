/*
 * A TableLayoutPanel subclass that adds no behavior, shown with the TableLayoutPanel icon.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(TableLayoutPanel))]
    public class SiTableLayout:TableLayoutPanel
    {
        public SiTableLayout()
        { }
    }
}
