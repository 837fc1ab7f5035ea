namespace FaceRecognition
{
    partial class FrmFace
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
            this.components = new System.ComponentModel.Container();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.pic1 = new FaceRecognition.PicButton();
            this.pic2 = new FaceRecognition.PicButton();
            this.pic3 = new FaceRecognition.PicButton();
            this.pic4 = new FaceRecognition.PicButton();
            this.pic5 = new FaceRecognition.PicButton();
            this.pic6 = new FaceRecognition.PicButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.timer_refresh = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(16, 10);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(516, 24);
            this.lbl_msg.Text = "正在获取人脸数据...";
            this.lbl_msg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pic1
            // 
            this.pic1.BackColor = System.Drawing.Color.White;
            this.pic1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic1.Location = new System.Drawing.Point(16, 40);
            this.pic1.Name = "pic1";
            this.pic1.Padding = new System.Windows.Forms.Padding(4);
            this.pic1.Size = new System.Drawing.Size(164, 184);
            this.pic1.TabIndex = 0;
            this.pic1.UseVisualStyleBackColor = false;
            this.pic1.Visible = false;
            this.pic1.Click += new System.EventHandler(this.pic_Click);
            this.pic1.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // pic2
            // 
            this.pic2.BackColor = System.Drawing.Color.White;
            this.pic2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic2.Location = new System.Drawing.Point(192, 40);
            this.pic2.Name = "pic2";
            this.pic2.Padding = new System.Windows.Forms.Padding(4);
            this.pic2.Size = new System.Drawing.Size(164, 184);
            this.pic2.TabIndex = 1;
            this.pic2.UseVisualStyleBackColor = false;
            this.pic2.Visible = false;
            this.pic2.Click += new System.EventHandler(this.pic_Click);
            this.pic2.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // pic3
            // 
            this.pic3.BackColor = System.Drawing.Color.White;
            this.pic3.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic3.Location = new System.Drawing.Point(368, 40);
            this.pic3.Name = "pic3";
            this.pic3.Padding = new System.Windows.Forms.Padding(4);
            this.pic3.Size = new System.Drawing.Size(164, 184);
            this.pic3.TabIndex = 2;
            this.pic3.UseVisualStyleBackColor = false;
            this.pic3.Visible = false;
            this.pic3.Click += new System.EventHandler(this.pic_Click);
            this.pic3.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // pic4
            // 
            this.pic4.BackColor = System.Drawing.Color.White;
            this.pic4.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic4.Location = new System.Drawing.Point(16, 236);
            this.pic4.Name = "pic4";
            this.pic4.Padding = new System.Windows.Forms.Padding(4);
            this.pic4.Size = new System.Drawing.Size(164, 184);
            this.pic4.TabIndex = 3;
            this.pic4.UseVisualStyleBackColor = false;
            this.pic4.Visible = false;
            this.pic4.Click += new System.EventHandler(this.pic_Click);
            this.pic4.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // pic5
            // 
            this.pic5.BackColor = System.Drawing.Color.White;
            this.pic5.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic5.Location = new System.Drawing.Point(192, 236);
            this.pic5.Name = "pic5";
            this.pic5.Padding = new System.Windows.Forms.Padding(4);
            this.pic5.Size = new System.Drawing.Size(164, 184);
            this.pic5.TabIndex = 4;
            this.pic5.UseVisualStyleBackColor = false;
            this.pic5.Visible = false;
            this.pic5.Click += new System.EventHandler(this.pic_Click);
            this.pic5.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // pic6
            // 
            this.pic6.BackColor = System.Drawing.Color.White;
            this.pic6.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(159)))), ((int)(((byte)(230)))));
            this.pic6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pic6.Location = new System.Drawing.Point(368, 236);
            this.pic6.Name = "pic6";
            this.pic6.Padding = new System.Windows.Forms.Padding(4);
            this.pic6.Size = new System.Drawing.Size(164, 184);
            this.pic6.TabIndex = 5;
            this.pic6.UseVisualStyleBackColor = false;
            this.pic6.Visible = false;
            this.pic6.Click += new System.EventHandler(this.pic_Click);
            this.pic6.DoubleClick += new System.EventHandler(this.pic_DoubleClick);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new System.Drawing.Point(340, 436);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(90, 30);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(442, 436);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // timer_refresh
            // 
            this.timer_refresh.Interval = 3000;
            this.timer_refresh.Tick += new System.EventHandler(this.timer_refresh_Tick);
            // 
            // FrmFace
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(548, 480);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.pic1);
            this.Controls.Add(this.pic2);
            this.Controls.Add(this.pic3);
            this.Controls.Add(this.pic4);
            this.Controls.Add(this.pic5);
            this.Controls.Add(this.pic6);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFace";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "选择顾客人脸";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFace_FormClosing);
            this.Load += new System.EventHandler(this.FrmFace_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_msg;
        private FaceRecognition.PicButton pic1;
        private FaceRecognition.PicButton pic2;
        private FaceRecognition.PicButton pic3;
        private FaceRecognition.PicButton pic4;
        private FaceRecognition.PicButton pic5;
        private FaceRecognition.PicButton pic6;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Timer timer_refresh;
    }
}
