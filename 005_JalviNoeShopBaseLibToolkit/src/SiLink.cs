/*
 * A Button subclass that adds no behavior of its own.
 */
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    public class SiLink : System.Windows.Forms.Button
    {
        public SiLink()
        {
        }
    }
}
