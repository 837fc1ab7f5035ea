/*
 * Each read of evmetor_bkg allocates a new 861 by 526 bitmap filled with one solid color, so every
 * caller gets its own image and owns its disposal.
 */
using System.Drawing;

namespace FaceRecognition.Properties
{
    /// <summary>
    /// 资源类
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// 摄像头画面的背景图（纯色占位图）
        /// </summary>
        internal static Bitmap evmetor_bkg
        {
            get
            {
                Bitmap bmp = new Bitmap(861, 526);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.FromArgb(225, 243, 255));
                }
                return bmp;
            }
        }
    }
}
