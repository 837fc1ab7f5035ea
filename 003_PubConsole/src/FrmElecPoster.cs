/*
 * Opens a titled window at the left screen edge, at the vertical offset sc.SParam.yPos; Location
 * is honoured because StartPosition is Manual.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 电子海报窗口
    /// </summary>
    public class FrmElecPoster : Form
    {
        public FrmElecPoster(SpContext sc)
        {
            Text = "电子海报";
            StartPosition = FormStartPosition.Manual;
            Location = new Point(0, sc.SParam.yPos);
        }
    }
}
