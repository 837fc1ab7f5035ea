using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 类库窗口的基类
    /// </summary>
    public class FrmBase : Form
    {
    }
}
