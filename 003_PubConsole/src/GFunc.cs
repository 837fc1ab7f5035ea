using System;
using System.Drawing;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 窗口函数（FindWindow / ShowWindow / SetWindowPos）：Mono 没有 user32，在本进程已打开的窗体中完成
    /// </summary>
    public static class GFunc
    {
        private const int SWP_NOSIZE = 0x0001;
        private const int SWP_NOMOVE = 0x0002;

        /// <summary>
        /// 按标题找窗口，找不到返回 IntPtr.Zero
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            foreach (Form form in Application.OpenForms)
            {
                if (form.Text == lpWindowName)
                {
                    return form.Handle;
                }
            }
            return IntPtr.Zero;
        }

        /// <summary>
        /// 显示（nCmdShow 非 0）或隐藏（0）窗口
        /// </summary>
        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            if (nCmdShow == 0)
            {
                form.Hide();
            }
            else
            {
                if (form.WindowState == FormWindowState.Minimized)
                {
                    form.WindowState = FormWindowState.Normal;
                }
                form.Show();
            }
            return true;
        }

        /// <summary>
        /// 设置窗口位置、大小与 Z 序（hWndInsertAfter 0 为置顶）
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            if ((uFlags & SWP_NOMOVE) == 0)
            {
                form.Location = new Point(X, Y);
            }
            if ((uFlags & SWP_NOSIZE) == 0)
            {
                form.Size = new Size(cx, cy);
            }
            if (hWndInsertAfter == 0)
            {
                form.BringToFront();
            }
            return true;
        }
    }
}
