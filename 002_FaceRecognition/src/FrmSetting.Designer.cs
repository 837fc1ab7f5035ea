namespace FaceRecognition
{
    partial class FrmSetting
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
            this.lbl_model = new System.Windows.Forms.Label();
            this.txt_model = new System.Windows.Forms.TextBox();
            this.lbl_url = new System.Windows.Forms.Label();
            this.txt_url = new System.Windows.Forms.TextBox();
            this.lbl_url2 = new System.Windows.Forms.Label();
            this.txt_url2 = new System.Windows.Forms.TextBox();
            this.lbl_acc = new System.Windows.Forms.Label();
            this.txt_acc = new System.Windows.Forms.TextBox();
            this.lbl_deviceId = new System.Windows.Forms.Label();
            this.txt_deviceId = new System.Windows.Forms.TextBox();
            this.lbl_timeSpace = new System.Windows.Forms.Label();
            this.num_timeSpace = new System.Windows.Forms.NumericUpDown();
            this.lbl_deviceType = new System.Windows.Forms.Label();
            this.cmb_deviceType = new System.Windows.Forms.ComboBox();
            this.lbl_shopId = new System.Windows.Forms.Label();
            this.txt_shopId = new System.Windows.Forms.TextBox();
            this.lbl_vipGroupId = new System.Windows.Forms.Label();
            this.txt_vipGroupId = new System.Windows.Forms.TextBox();
            this.lbl_key = new System.Windows.Forms.Label();
            this.txt_key = new System.Windows.Forms.TextBox();
            this.lbl_secret = new System.Windows.Forms.Label();
            this.txt_secret = new System.Windows.Forms.TextBox();
            this.grp_line = new System.Windows.Forms.Label();
            this.lbl_msg = new System.Windows.Forms.Label();
            this.btn_register = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.num_timeSpace)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_model
            // 
            this.lbl_model.Location = new System.Drawing.Point(16, 19);
            this.lbl_model.Name = "lbl_model";
            this.lbl_model.Size = new System.Drawing.Size(120, 20);
            this.lbl_model.Text = "平台类型";
            this.lbl_model.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_model
            // 
            this.txt_model.Location = new System.Drawing.Point(144, 16);
            this.txt_model.Name = "txt_model";
            this.txt_model.Size = new System.Drawing.Size(300, 23);
            this.txt_model.TabIndex = 0;
            this.txt_model.ReadOnly = true;
            // 
            // lbl_url
            // 
            this.lbl_url.Location = new System.Drawing.Point(16, 49);
            this.lbl_url.Name = "lbl_url";
            this.lbl_url.Size = new System.Drawing.Size(120, 20);
            this.lbl_url.Text = "服务器地址";
            this.lbl_url.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_url
            // 
            this.txt_url.Location = new System.Drawing.Point(144, 46);
            this.txt_url.Name = "txt_url";
            this.txt_url.Size = new System.Drawing.Size(300, 23);
            this.txt_url.TabIndex = 1;
            this.txt_url.ReadOnly = true;
            // 
            // lbl_url2
            // 
            this.lbl_url2.Location = new System.Drawing.Point(16, 79);
            this.lbl_url2.Name = "lbl_url2";
            this.lbl_url2.Size = new System.Drawing.Size(120, 20);
            this.lbl_url2.Text = "备用服务器地址";
            this.lbl_url2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_url2
            // 
            this.txt_url2.Location = new System.Drawing.Point(144, 76);
            this.txt_url2.Name = "txt_url2";
            this.txt_url2.Size = new System.Drawing.Size(300, 23);
            this.txt_url2.TabIndex = 2;
            this.txt_url2.ReadOnly = true;
            // 
            // lbl_acc
            // 
            this.lbl_acc.Location = new System.Drawing.Point(16, 109);
            this.lbl_acc.Name = "lbl_acc";
            this.lbl_acc.Size = new System.Drawing.Size(120, 20);
            this.lbl_acc.Text = "服务器帐号";
            this.lbl_acc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_acc
            // 
            this.txt_acc.Location = new System.Drawing.Point(144, 106);
            this.txt_acc.Name = "txt_acc";
            this.txt_acc.Size = new System.Drawing.Size(300, 23);
            this.txt_acc.TabIndex = 3;
            this.txt_acc.ReadOnly = true;
            // 
            // lbl_deviceId
            // 
            this.lbl_deviceId.Location = new System.Drawing.Point(16, 153);
            this.lbl_deviceId.Name = "lbl_deviceId";
            this.lbl_deviceId.Size = new System.Drawing.Size(120, 20);
            this.lbl_deviceId.Text = "设备号";
            this.lbl_deviceId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_deviceId
            // 
            this.txt_deviceId.Location = new System.Drawing.Point(144, 150);
            this.txt_deviceId.Name = "txt_deviceId";
            this.txt_deviceId.Size = new System.Drawing.Size(300, 23);
            this.txt_deviceId.TabIndex = 4;
            // 
            // lbl_timeSpace
            // 
            this.lbl_timeSpace.Location = new System.Drawing.Point(16, 183);
            this.lbl_timeSpace.Name = "lbl_timeSpace";
            this.lbl_timeSpace.Size = new System.Drawing.Size(120, 20);
            this.lbl_timeSpace.Text = "识别时间间隔(秒)";
            this.lbl_timeSpace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // num_timeSpace
            // 
            this.num_timeSpace.Location = new System.Drawing.Point(144, 180);
            this.num_timeSpace.Name = "num_timeSpace";
            this.num_timeSpace.Size = new System.Drawing.Size(300, 23);
            this.num_timeSpace.TabIndex = 5;
            this.num_timeSpace.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.num_timeSpace.Maximum = new decimal(new int[] { 86400, 0, 0, 0 });
            // 
            // lbl_deviceType
            // 
            this.lbl_deviceType.Location = new System.Drawing.Point(16, 213);
            this.lbl_deviceType.Name = "lbl_deviceType";
            this.lbl_deviceType.Size = new System.Drawing.Size(120, 20);
            this.lbl_deviceType.Text = "摄像头种类";
            this.lbl_deviceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmb_deviceType
            // 
            this.cmb_deviceType.Location = new System.Drawing.Point(144, 210);
            this.cmb_deviceType.Name = "cmb_deviceType";
            this.cmb_deviceType.Size = new System.Drawing.Size(300, 23);
            this.cmb_deviceType.TabIndex = 6;
            this.cmb_deviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_deviceType.Items.AddRange(new object[] { "枪机", "点机", "微锁摄像头(USB)", "微锁摄像头V2(网络)", "微信青蛙" });
            // 
            // lbl_shopId
            // 
            this.lbl_shopId.Location = new System.Drawing.Point(16, 243);
            this.lbl_shopId.Name = "lbl_shopId";
            this.lbl_shopId.Size = new System.Drawing.Size(120, 20);
            this.lbl_shopId.Text = "店铺号";
            this.lbl_shopId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_shopId
            // 
            this.txt_shopId.Location = new System.Drawing.Point(144, 240);
            this.txt_shopId.Name = "txt_shopId";
            this.txt_shopId.Size = new System.Drawing.Size(300, 23);
            this.txt_shopId.TabIndex = 7;
            // 
            // lbl_vipGroupId
            // 
            this.lbl_vipGroupId.Location = new System.Drawing.Point(16, 273);
            this.lbl_vipGroupId.Name = "lbl_vipGroupId";
            this.lbl_vipGroupId.Size = new System.Drawing.Size(120, 20);
            this.lbl_vipGroupId.Text = "会员分组ID";
            this.lbl_vipGroupId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_vipGroupId
            // 
            this.txt_vipGroupId.Location = new System.Drawing.Point(144, 270);
            this.txt_vipGroupId.Name = "txt_vipGroupId";
            this.txt_vipGroupId.Size = new System.Drawing.Size(300, 23);
            this.txt_vipGroupId.TabIndex = 8;
            // 
            // lbl_key
            // 
            this.lbl_key.Location = new System.Drawing.Point(16, 303);
            this.lbl_key.Name = "lbl_key";
            this.lbl_key.Size = new System.Drawing.Size(120, 20);
            this.lbl_key.Text = "门店Key";
            this.lbl_key.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_key
            // 
            this.txt_key.Location = new System.Drawing.Point(144, 300);
            this.txt_key.Name = "txt_key";
            this.txt_key.Size = new System.Drawing.Size(300, 23);
            this.txt_key.TabIndex = 9;
            // 
            // lbl_secret
            // 
            this.lbl_secret.Location = new System.Drawing.Point(16, 333);
            this.lbl_secret.Name = "lbl_secret";
            this.lbl_secret.Size = new System.Drawing.Size(120, 20);
            this.lbl_secret.Text = "门店密钥";
            this.lbl_secret.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_secret
            // 
            this.txt_secret.Location = new System.Drawing.Point(144, 330);
            this.txt_secret.Name = "txt_secret";
            this.txt_secret.Size = new System.Drawing.Size(300, 23);
            this.txt_secret.TabIndex = 10;
            // 
            // grp_line
            // 
            this.grp_line.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grp_line.Location = new System.Drawing.Point(16, 133);
            this.grp_line.Name = "grp_line";
            this.grp_line.Size = new System.Drawing.Size(428, 2);
            // 
            // lbl_msg
            // 
            this.lbl_msg.Location = new System.Drawing.Point(16, 364);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new System.Drawing.Size(428, 24);
            // 
            // btn_register
            // 
            this.btn_register.Location = new System.Drawing.Point(16, 396);
            this.btn_register.Name = "btn_register";
            this.btn_register.Size = new System.Drawing.Size(100, 30);
            this.btn_register.Text = "注册硬件(&R)";
            this.btn_register.Click += new System.EventHandler(this.btn_register_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(252, 396);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(90, 30);
            this.btnSave.Text = "保存(&S)";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(354, 396);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(90, 30);
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FrmSetting
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(460, 442);
            this.Controls.Add(this.lbl_model);
            this.Controls.Add(this.txt_model);
            this.Controls.Add(this.lbl_url);
            this.Controls.Add(this.txt_url);
            this.Controls.Add(this.lbl_url2);
            this.Controls.Add(this.txt_url2);
            this.Controls.Add(this.lbl_acc);
            this.Controls.Add(this.txt_acc);
            this.Controls.Add(this.lbl_deviceId);
            this.Controls.Add(this.txt_deviceId);
            this.Controls.Add(this.lbl_timeSpace);
            this.Controls.Add(this.num_timeSpace);
            this.Controls.Add(this.lbl_deviceType);
            this.Controls.Add(this.cmb_deviceType);
            this.Controls.Add(this.lbl_shopId);
            this.Controls.Add(this.txt_shopId);
            this.Controls.Add(this.lbl_vipGroupId);
            this.Controls.Add(this.txt_vipGroupId);
            this.Controls.Add(this.lbl_key);
            this.Controls.Add(this.txt_key);
            this.Controls.Add(this.lbl_secret);
            this.Controls.Add(this.txt_secret);
            this.Controls.Add(this.grp_line);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.btn_register);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSetting";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "人脸识别设置";
            this.Load += new System.EventHandler(this.FrmSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.num_timeSpace)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lbl_model;
        private System.Windows.Forms.TextBox txt_model;
        private System.Windows.Forms.Label lbl_url;
        private System.Windows.Forms.TextBox txt_url;
        private System.Windows.Forms.Label lbl_url2;
        private System.Windows.Forms.TextBox txt_url2;
        private System.Windows.Forms.Label lbl_acc;
        private System.Windows.Forms.TextBox txt_acc;
        private System.Windows.Forms.Label lbl_deviceId;
        private System.Windows.Forms.TextBox txt_deviceId;
        private System.Windows.Forms.Label lbl_timeSpace;
        private System.Windows.Forms.NumericUpDown num_timeSpace;
        private System.Windows.Forms.Label lbl_deviceType;
        private System.Windows.Forms.ComboBox cmb_deviceType;
        private System.Windows.Forms.Label lbl_shopId;
        private System.Windows.Forms.TextBox txt_shopId;
        private System.Windows.Forms.Label lbl_vipGroupId;
        private System.Windows.Forms.TextBox txt_vipGroupId;
        private System.Windows.Forms.Label lbl_key;
        private System.Windows.Forms.TextBox txt_key;
        private System.Windows.Forms.Label lbl_secret;
        private System.Windows.Forms.TextBox txt_secret;
        private System.Windows.Forms.Label grp_line;
        private System.Windows.Forms.Label lbl_msg;
        private System.Windows.Forms.Button btn_register;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
