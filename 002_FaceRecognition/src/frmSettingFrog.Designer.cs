namespace FaceRecognition
{
    partial class FrmSettingFrog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.plButtom = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblVer = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.plmain = new System.Windows.Forms.Panel();
            this.lblSn = new System.Windows.Forms.Label();
            this.lbl_ipAddress = new System.Windows.Forms.Label();
            this.plTop = new System.Windows.Forms.Panel();
            this.lblScan = new System.Windows.Forms.Label();
            this.cmb_DeviceType = new System.Windows.Forms.ComboBox();
            this.lblAppId = new System.Windows.Forms.Label();
            this.lblMemberTemplateId = new System.Windows.Forms.Label();
            this.lblPid = new System.Windows.Forms.Label();
            this.txt_ipAddress = new HZH_Controls.Controls.UCTextBoxEx();
            this.txtSn = new HZH_Controls.Controls.UCTextBoxEx();
            this.txtAppid = new HZH_Controls.Controls.UCTextBoxEx();
            this.txtMemberTemplateId = new HZH_Controls.Controls.UCTextBoxEx();
            this.txtPid = new HZH_Controls.Controls.UCTextBoxEx();
            this.plButtom.SuspendLayout();
            this.plmain.SuspendLayout();
            this.plTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // plButtom
            // 
            this.plButtom.Controls.Add(this.label2);
            this.plButtom.Controls.Add(this.btnCancel);
            this.plButtom.Controls.Add(this.btnSave);
            this.plButtom.Controls.Add(this.lblVer);
            this.plButtom.Controls.Add(this.label1);
            this.plButtom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plButtom.Location = new System.Drawing.Point(3, 257);
            this.plButtom.Name = "plButtom";
            this.plButtom.Size = new System.Drawing.Size(591, 119);
            this.plButtom.TabIndex = 32;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(43, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(536, 20);
            this.label2.TabIndex = 66;
            this.label2.Text = "注：中科英泰青蛙设备与易捷通一体机请选择【青蛙设备（非串口线连接）】";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.btnCancel.Location = new System.Drawing.Point(310, 39);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 40);
            this.btnCancel.TabIndex = 65;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnSave.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.btnSave.Location = new System.Drawing.Point(190, 39);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(69, 40);
            this.btnSave.TabIndex = 64;
            this.btnSave.Text = "确定";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblVer.ForeColor = System.Drawing.Color.Blue;
            this.lblVer.Location = new System.Drawing.Point(280, 96);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new System.Drawing.Size(75, 20);
            this.lblVer.TabIndex = 63;
            this.lblVer.Text = "18-05-02";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.label1.Location = new System.Drawing.Point(214, 96);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(69, 20);
            this.label1.TabIndex = 62;
            this.label1.Text = "版本号：";
            // 
            // plmain
            // 
            this.plmain.Controls.Add(this.txtPid);
            this.plmain.Controls.Add(this.txtMemberTemplateId);
            this.plmain.Controls.Add(this.txtAppid);
            this.plmain.Controls.Add(this.txtSn);
            this.plmain.Controls.Add(this.txt_ipAddress);
            this.plmain.Controls.Add(this.lblPid);
            this.plmain.Controls.Add(this.lblMemberTemplateId);
            this.plmain.Controls.Add(this.lblAppId);
            this.plmain.Controls.Add(this.lblSn);
            this.plmain.Controls.Add(this.lbl_ipAddress);
            this.plmain.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.plmain.Location = new System.Drawing.Point(3, 50);
            this.plmain.Name = "plmain";
            this.plmain.Size = new System.Drawing.Size(591, 207);
            this.plmain.TabIndex = 33;
            // 
            // lblSn
            // 
            this.lblSn.AutoSize = true;
            this.lblSn.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblSn.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lblSn.Location = new System.Drawing.Point(77, 49);
            this.lblSn.Name = "lblSn";
            this.lblSn.Size = new System.Drawing.Size(90, 20);
            this.lblSn.TabIndex = 65;
            this.lblSn.Text = "设备SN号：";
            // 
            // lbl_ipAddress
            // 
            this.lbl_ipAddress.AutoSize = true;
            this.lbl_ipAddress.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lbl_ipAddress.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lbl_ipAddress.Location = new System.Drawing.Point(70, 9);
            this.lbl_ipAddress.Name = "lbl_ipAddress";
            this.lbl_ipAddress.Size = new System.Drawing.Size(97, 20);
            this.lbl_ipAddress.TabIndex = 61;
            this.lbl_ipAddress.Text = "设备IP地址：";
            // 
            // plTop
            // 
            this.plTop.Controls.Add(this.lblScan);
            this.plTop.Controls.Add(this.cmb_DeviceType);
            this.plTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.plTop.Location = new System.Drawing.Point(3, 3);
            this.plTop.Name = "plTop";
            this.plTop.Size = new System.Drawing.Size(591, 47);
            this.plTop.TabIndex = 34;
            // 
            // lblScan
            // 
            this.lblScan.AutoSize = true;
            this.lblScan.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblScan.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lblScan.Location = new System.Drawing.Point(77, 14);
            this.lblScan.Name = "lblScan";
            this.lblScan.Size = new System.Drawing.Size(84, 20);
            this.lblScan.TabIndex = 60;
            this.lblScan.Text = "设备类型：";
            // 
            // cmb_DeviceType
            // 
            this.cmb_DeviceType.DropDownHeight = 150;
            this.cmb_DeviceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_DeviceType.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.cmb_DeviceType.FormattingEnabled = true;
            this.cmb_DeviceType.IntegralHeight = false;
            this.cmb_DeviceType.Items.AddRange(new object[] {
            "NONE",
            "青蛙设备（串口线连接）",
            "蜻蜓设备",
            "青蛙设备（非串口线连接）",
            "蜻蜓设备（蓝牙连接）"});
            this.cmb_DeviceType.Location = new System.Drawing.Point(179, 10);
            this.cmb_DeviceType.Name = "cmb_DeviceType";
            this.cmb_DeviceType.Size = new System.Drawing.Size(377, 28);
            this.cmb_DeviceType.TabIndex = 58;
            this.cmb_DeviceType.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // lblAppId
            // 
            this.lblAppId.AutoSize = true;
            this.lblAppId.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblAppId.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lblAppId.Location = new System.Drawing.Point(40, 87);
            this.lblAppId.Name = "lblAppId";
            this.lblAppId.Size = new System.Drawing.Size(126, 20);
            this.lblAppId.TabIndex = 67;
            this.lblAppId.Text = "商户应用appid：";
            // 
            // lblMemberTemplateId
            // 
            this.lblMemberTemplateId.AutoSize = true;
            this.lblMemberTemplateId.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblMemberTemplateId.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lblMemberTemplateId.Location = new System.Drawing.Point(68, 125);
            this.lblMemberTemplateId.Name = "lblMemberTemplateId";
            this.lblMemberTemplateId.Size = new System.Drawing.Size(98, 20);
            this.lblMemberTemplateId.TabIndex = 69;
            this.lblMemberTemplateId.Text = "会员模板id：";
            // 
            // lblPid
            // 
            this.lblPid.AutoSize = true;
            this.lblPid.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.lblPid.ForeColor = System.Drawing.Color.FromArgb(78, 74, 76);
            this.lblPid.Location = new System.Drawing.Point(87, 165);
            this.lblPid.Name = "lblPid";
            this.lblPid.Size = new System.Drawing.Size(78, 20);
            this.lblPid.TabIndex = 73;
            this.lblPid.Text = "商户pid：";
            // 
            // txt_ipAddress
            // 
            this.txt_ipAddress.BackColor = System.Drawing.Color.Transparent;
            this.txt_ipAddress.ConerRadius = 5;
            this.txt_ipAddress.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txt_ipAddress.DecLength = 2;
            this.txt_ipAddress.FillColor = System.Drawing.Color.White;
            this.txt_ipAddress.FocusBorderColor = System.Drawing.Color.CornflowerBlue;
            this.txt_ipAddress.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_ipAddress.InputText = "";
            this.txt_ipAddress.InputType = HZH_Controls.TextInputType.NotControl;
            this.txt_ipAddress.IsFocusColor = true;
            this.txt_ipAddress.IsRadius = true;
            this.txt_ipAddress.IsShowClearBtn = false;
            this.txt_ipAddress.IsShowKeyboard = false;
            this.txt_ipAddress.IsShowRect = true;
            this.txt_ipAddress.IsShowSearchBtn = false;
            this.txt_ipAddress.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.txt_ipAddress.Location = new System.Drawing.Point(179, 4);
            this.txt_ipAddress.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txt_ipAddress.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txt_ipAddress.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txt_ipAddress.Name = "txt_ipAddress";
            this.txt_ipAddress.Padding = new System.Windows.Forms.Padding(5);
            this.txt_ipAddress.PasswordChar = '\0';
            this.txt_ipAddress.PromptColor = System.Drawing.Color.Gray;
            this.txt_ipAddress.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txt_ipAddress.PromptText = "请输入设备IP地址";
            this.txt_ipAddress.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txt_ipAddress.RectWidth = 1;
            this.txt_ipAddress.RegexPattern = "";
            this.txt_ipAddress.Size = new System.Drawing.Size(377, 30);
            this.txt_ipAddress.TabIndex = 68;
            // 
            // txtSn
            // 
            this.txtSn.BackColor = System.Drawing.Color.Transparent;
            this.txtSn.ConerRadius = 5;
            this.txtSn.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtSn.DecLength = 2;
            this.txtSn.FillColor = System.Drawing.Color.White;
            this.txtSn.FocusBorderColor = System.Drawing.Color.CornflowerBlue;
            this.txtSn.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSn.InputText = "";
            this.txtSn.InputType = HZH_Controls.TextInputType.NotControl;
            this.txtSn.IsFocusColor = true;
            this.txtSn.IsRadius = true;
            this.txtSn.IsShowClearBtn = false;
            this.txtSn.IsShowKeyboard = false;
            this.txtSn.IsShowRect = true;
            this.txtSn.IsShowSearchBtn = false;
            this.txtSn.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.txtSn.Location = new System.Drawing.Point(179, 44);
            this.txtSn.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtSn.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtSn.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txtSn.Name = "txtSn";
            this.txtSn.Padding = new System.Windows.Forms.Padding(5);
            this.txtSn.PasswordChar = '\0';
            this.txtSn.PromptColor = System.Drawing.Color.Gray;
            this.txtSn.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtSn.PromptText = "请输入设备SN号(长按关机键->设置->关于本机获取)";
            this.txtSn.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtSn.RectWidth = 1;
            this.txtSn.RegexPattern = "";
            this.txtSn.Size = new System.Drawing.Size(377, 30);
            this.txtSn.TabIndex = 74;
            // 
            // txtAppid
            // 
            this.txtAppid.BackColor = System.Drawing.Color.Transparent;
            this.txtAppid.ConerRadius = 5;
            this.txtAppid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAppid.DecLength = 2;
            this.txtAppid.FillColor = System.Drawing.Color.White;
            this.txtAppid.FocusBorderColor = System.Drawing.Color.CornflowerBlue;
            this.txtAppid.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAppid.InputText = "";
            this.txtAppid.InputType = HZH_Controls.TextInputType.NotControl;
            this.txtAppid.IsFocusColor = true;
            this.txtAppid.IsRadius = true;
            this.txtAppid.IsShowClearBtn = false;
            this.txtAppid.IsShowKeyboard = false;
            this.txtAppid.IsShowRect = true;
            this.txtAppid.IsShowSearchBtn = false;
            this.txtAppid.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.txtAppid.Location = new System.Drawing.Point(179, 82);
            this.txtAppid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAppid.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtAppid.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txtAppid.Name = "txtAppid";
            this.txtAppid.Padding = new System.Windows.Forms.Padding(5);
            this.txtAppid.PasswordChar = '\0';
            this.txtAppid.PromptColor = System.Drawing.Color.Gray;
            this.txtAppid.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtAppid.PromptText = "请输入三方应用授权后的商户应用appid";
            this.txtAppid.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtAppid.RectWidth = 1;
            this.txtAppid.RegexPattern = "";
            this.txtAppid.Size = new System.Drawing.Size(377, 30);
            this.txtAppid.TabIndex = 75;
            // 
            // txtMemberTemplateId
            // 
            this.txtMemberTemplateId.BackColor = System.Drawing.Color.Transparent;
            this.txtMemberTemplateId.ConerRadius = 5;
            this.txtMemberTemplateId.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtMemberTemplateId.DecLength = 2;
            this.txtMemberTemplateId.FillColor = System.Drawing.Color.White;
            this.txtMemberTemplateId.FocusBorderColor = System.Drawing.Color.CornflowerBlue;
            this.txtMemberTemplateId.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberTemplateId.InputText = "";
            this.txtMemberTemplateId.InputType = HZH_Controls.TextInputType.NotControl;
            this.txtMemberTemplateId.IsFocusColor = true;
            this.txtMemberTemplateId.IsRadius = true;
            this.txtMemberTemplateId.IsShowClearBtn = false;
            this.txtMemberTemplateId.IsShowKeyboard = false;
            this.txtMemberTemplateId.IsShowRect = true;
            this.txtMemberTemplateId.IsShowSearchBtn = false;
            this.txtMemberTemplateId.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.txtMemberTemplateId.Location = new System.Drawing.Point(179, 120);
            this.txtMemberTemplateId.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtMemberTemplateId.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtMemberTemplateId.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txtMemberTemplateId.Name = "txtMemberTemplateId";
            this.txtMemberTemplateId.Padding = new System.Windows.Forms.Padding(5);
            this.txtMemberTemplateId.PasswordChar = '\0';
            this.txtMemberTemplateId.PromptColor = System.Drawing.Color.Gray;
            this.txtMemberTemplateId.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtMemberTemplateId.PromptText = "请输入商户应用下配置的会员模板id";
            this.txtMemberTemplateId.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtMemberTemplateId.RectWidth = 1;
            this.txtMemberTemplateId.RegexPattern = "";
            this.txtMemberTemplateId.Size = new System.Drawing.Size(377, 30);
            this.txtMemberTemplateId.TabIndex = 76;
            // 
            // txtPid
            // 
            this.txtPid.BackColor = System.Drawing.Color.Transparent;
            this.txtPid.ConerRadius = 5;
            this.txtPid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtPid.DecLength = 2;
            this.txtPid.FillColor = System.Drawing.Color.White;
            this.txtPid.FocusBorderColor = System.Drawing.Color.CornflowerBlue;
            this.txtPid.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPid.InputText = "";
            this.txtPid.InputType = HZH_Controls.TextInputType.NotControl;
            this.txtPid.IsFocusColor = true;
            this.txtPid.IsRadius = true;
            this.txtPid.IsShowClearBtn = false;
            this.txtPid.IsShowKeyboard = false;
            this.txtPid.IsShowRect = true;
            this.txtPid.IsShowSearchBtn = false;
            this.txtPid.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderAll_EN;
            this.txtPid.Location = new System.Drawing.Point(179, 160);
            this.txtPid.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtPid.MaxValue = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.txtPid.MinValue = new decimal(new int[] {
            1000000,
            0,
            0,
            -2147483648});
            this.txtPid.Name = "txtPid";
            this.txtPid.Padding = new System.Windows.Forms.Padding(5);
            this.txtPid.PasswordChar = '\0';
            this.txtPid.PromptColor = System.Drawing.Color.Gray;
            this.txtPid.PromptFont = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.txtPid.PromptText = "请输入2088开头的商户pid";
            this.txtPid.RectColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.txtPid.RectWidth = 1;
            this.txtPid.RegexPattern = "";
            this.txtPid.Size = new System.Drawing.Size(377, 30);
            this.txtPid.TabIndex = 77;
            // 
            // FrmSettingFrog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(597, 379);
            this.Controls.Add(this.plTop);
            this.Controls.Add(this.plmain);
            this.Controls.Add(this.plButtom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmSettingFrog";
            this.Padding = new System.Windows.Forms.Padding(3);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.Load += new System.EventHandler(this.FrmSettingFrog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmSettingFrog_Paint);
            this.plButtom.ResumeLayout(false);
            this.plButtom.PerformLayout();
            this.plmain.ResumeLayout(false);
            this.plmain.PerformLayout();
            this.plTop.ResumeLayout(false);
            this.plTop.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel plButtom;
        private System.Windows.Forms.Panel plmain;
        private System.Windows.Forms.Panel plTop;
        private System.Windows.Forms.ComboBox cmb_DeviceType;
        private System.Windows.Forms.Label lblScan;
        private System.Windows.Forms.Label lblVer;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_ipAddress;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSn;
        private System.Windows.Forms.Label lblMemberTemplateId;
        private System.Windows.Forms.Label lblAppId;
        private System.Windows.Forms.Label lblPid;
        private HZH_Controls.Controls.UCTextBoxEx txt_ipAddress;
        private HZH_Controls.Controls.UCTextBoxEx txtPid;
        private HZH_Controls.Controls.UCTextBoxEx txtMemberTemplateId;
        private HZH_Controls.Controls.UCTextBoxEx txtAppid;
        private HZH_Controls.Controls.UCTextBoxEx txtSn;
    }
}
