using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace eShop5Config
{
    /// <summary>
    /// 等待遮罩：后台执行任务并显示提示，任务结束后自动关闭
    /// </summary>
    internal class FrmMask : Form
    {
        private readonly BackgroundWorker _worker = new BackgroundWorker();

        public FrmMask(DoWorkEventHandler work, string tip)
        {
            _worker.DoWork += work;
            _worker.RunWorkerCompleted += (sender, e) => Close();
            Controls.Add(new Label { Dock = DockStyle.Fill, Text = tip, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("Arial", 10F) });
            ClientSize = new Size(320, 60);
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            _worker.RunWorkerAsync();
        }
    }
}
