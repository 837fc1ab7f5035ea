/*
 * Borderless wait overlay: once shown, it runs the supplied work delegate on a thread-pool thread
 * and closes itself after the delegate returns or throws, while the tip label stays on screen. The
 * caller shows the form, and the work starts only after OnShown fires.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace eShop5Config
{
    /// <summary>
    /// 等待遮罩：后台执行任务并显示提示，任务结束后自动关闭
    /// </summary>
    internal class FrmMask : Form
    {
        private readonly DoWorkEventHandler _work;

        public FrmMask(DoWorkEventHandler work, string tip)
        {
            _work = work;
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = tip, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 10F) });
            ClientSize = new Size(320, 60);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            ThreadPool.QueueUserWorkItem(state =>
            {
                try
                {
                    _work(this, new DoWorkEventArgs(null));
                }
                finally
                {
                    // Close must run on the UI thread, so it is posted with BeginInvoke; because
                    // it sits in finally, the form closes even when the work throws.
                    BeginInvoke((MethodInvoker)Close);
                }
            });
        }
    }
}
