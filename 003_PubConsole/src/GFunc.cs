/*
 * Imitates the user32 FindWindow, ShowWindow and SetWindowPos calls against this process's open
 * forms only. FindWindow returns a form handle, which ShowWindow and SetWindowPos turn back into
 * the form with Control.FromHandle.
 */
using System;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 窗口函数（FindWindow / ShowWindow / SetWindowPos）：Mono 没有 user32，在本进程已打开的窗体中完成
    /// </summary>
    public static class GFunc
    {
        /// <summary>
        /// 按标题找窗口，找不到返回 IntPtr.Zero
        /// </summary>
        public static IntPtr FindWindow(string lpClassName, string lpWindowName)
        {
            // Matches on caption alone; lpClassName is ignored and the first form in
            // Application.OpenForms order wins.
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
        /// 显示窗口（SW_SHOWNORMAL：最小化的先还原）
        /// </summary>
        public static bool ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            // A handle from another process or for a control that is not a Form gives false.
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            // nCmdShow is ignored: every call restores a minimized form and shows it.
            if (form.WindowState == FormWindowState.Minimized)
            {
                form.WindowState = FormWindowState.Normal;
            }
            form.Show();
            return true;
        }

        /// <summary>
        /// 窗口置顶（调用方传 SWP_NOSIZE | SWP_NOMOVE：位置与大小不变）
        /// </summary>
        public static bool SetWindowPos(IntPtr hWnd, int hWndInsertAfter, int X, int Y, int cx, int cy, int uFlags)
        {
            Form form = Control.FromHandle(hWnd) as Form;
            if (form == null)
            {
                return false;
            }
            // Position, size, insert-after and flag arguments are ignored; only the form's z-order
            // within the application changes.
            form.BringToFront();
            return true;
        }
    }
}
