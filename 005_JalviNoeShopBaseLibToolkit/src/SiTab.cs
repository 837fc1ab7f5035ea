/*
 * A TabControl subclass that adds no behavior, with its toolbox icon.
 */
using System.Windows.Forms;
using System.Drawing;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(TabControl))]
    public class SiTab:TabControl
    {
        public SiTab()
        {
        }
    }
}
