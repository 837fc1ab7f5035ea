namespace FaceRecognition
{
    partial class FrmFaceTotal
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.web_total = new System.Windows.Forms.WebBrowser();
            this.plBottom = new System.Windows.Forms.Panel();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.btn_refresh = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.plBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // web_total
            // 
            this.web_total.Dock = System.Windows.Forms.DockStyle.Fill;
            this.web_total.Name = "web_total";
            this.web_total.ScriptErrorsSuppressed = true;
            this.web_total.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.web_total_DocumentCompleted);
            // 
            // plBottom
            // 
            this.plBottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(225)))), ((int)(((byte)(243)))), ((int)(((byte)(255)))));
            this.plBottom.Controls.Add(this.lbl_msg);
            this.plBottom.Controls.Add(this.btn_refresh);
            this.plBottom.Controls.Add(this.btnClose);
            this.plBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plBottom.Name = "plBottom";
            this.plBottom.Size = new System.Drawing.Size(1000, 42);
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(8, 6);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(640, 30);
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btn_refresh
            // 
            this.btn_refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_refresh.Location = new System.Drawing.Point(792, 6);
            this.btn_refresh.Name = "btn_refresh";
            this.btn_refresh.Size = new System.Drawing.Size(96, 30);
            this.btn_refresh.Text = "刷新(&R)";
            this.btn_refresh.Click += new System.EventHandler(this.btn_refresh_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.Location = new System.Drawing.Point(896, 6);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 30);
            this.btnClose.Text = "关闭(&C)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // FrmFaceTotal
            // 
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1000, 640);
            this.Controls.Add(this.web_total);
            this.Controls.Add(this.plBottom);
            this.Name = "FrmFaceTotal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客流统计";
            this.Load += new System.EventHandler(this.FrmFaceTotal_Load);
            this.plBottom.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.WebBrowser web_total;
        private System.Windows.Forms.Panel plBottom;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Button btn_refresh;
        private System.Windows.Forms.Button btnClose;
    }
}
