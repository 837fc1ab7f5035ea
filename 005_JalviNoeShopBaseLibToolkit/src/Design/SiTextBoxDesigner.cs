using System.Windows.Forms.Design;

namespace JalviNo.eShop.BaseLib.Toolkit.Design
{
    /// <summary>
    /// SiTextBox2 的设计器
    /// </summary>
    public class SiTextBoxDesigner : ControlDesigner
    {
    }
}
