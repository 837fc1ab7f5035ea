/*
 * A Panel subclass that adds no behavior, with the Panel toolbox icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(Panel))]
    public class SiPanel : Panel
    {
        public SiPanel(){}
    }
}
