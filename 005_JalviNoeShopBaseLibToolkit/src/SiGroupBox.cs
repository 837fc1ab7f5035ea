/*
 * Subclasses GroupBox with the GroupBox toolbox icon and no added behavior.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(GroupBox))]
    public class SiGroupBox : GroupBox
    {
        public SiGroupBox() : base()
        {

        }


    }
}
