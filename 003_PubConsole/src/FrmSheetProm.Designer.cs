using System.Drawing;
using System.Windows.Forms;
using PubConsole.ExControl;

namespace PubConsole
{
    partial class FrmSheetProm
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
            this.txtPlanNo = new TextBox();
            this.txtPlanName = new TextBox();
            this.txtPlanMemo = new TextBox();
            this.ucPromStats = new UCPromStats();
            this.ucdtStart = new UCDate();
            this.ucdtEnd = new UCDate();
            this.chkW1 = new CheckBox();
            this.chkW2 = new CheckBox();
            this.chkW3 = new CheckBox();
            this.chkW4 = new CheckBox();
            this.chkW5 = new CheckBox();
            this.chkW6 = new CheckBox();
            this.chkW7 = new CheckBox();
            this.chkIsTime = new CheckBox();
            this.tBegin = new DateTimePicker();
            this.tEnd = new DateTimePicker();
            this.chkNotAccFlag = new CheckBox();
            this.ucscVipType = new UCSelect();
            this.ucBranch = new UCSelect();
            this.txtBranchList = new TextBox();
            this.txtPlanList = new TextBox();
            this.txtPaywaylist = new TextBox();
            this.txtOperMan = new TextBox();
            this.txtOperDate = new TextBox();
            this.txtConfirmMan = new TextBox();
            this.txtWorkDate = new TextBox();
            this.txtStopMan = new TextBox();
            this.txtStopDate = new TextBox();
            this._ucZK = new UCRuleType("DD|直接折扣", "DA|买满金额打折", "DQ|件数折", "DM|任选折");
            this._ucTJ = new UCRuleType("PS|直接特价", "PQ|件数特价", "PE|偶数特价", "PT|时段特价", "PG|条件组合", "PM|DM促销单");
            this._ucMM = new UCRuleType("FS|买满送", "FR|买满减", "FM|满件减", "FH|M元N件", "FL|送购物券", "FV|送储值", "FI|加价送商品",
                "FG|满件送赠品", "FQ|累计送商品", "FW|随机立减", "MS|混合满送", "MR|混合满减", "MM|混合满件减", "MH|混合M元N件",
                "ML|混合送购物券", "MV|混合送储值", "MI|混合加价送", "MG|混合送赠品", "MP|混合送低价商品");
            this.ucMix = new UCMix();
            this.ucData = new UCData();
            this.ucSendItem = new UCSendItem();
            this.ucSendGift = new UCSendGift();
            this.ucExtItem = new UCExtItem();
            this.btnSave = new Button();
            this.btnClose = new Button();
            this.SuspendLayout();
            // 第一行：单号、名称、状态
            AddLabel("单号", 8, 11);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.ReadOnly = true;
            this.txtPlanNo.SetBounds(76, 8, 140, 21);
            AddLabel("方案名称", 230, 11);
            this.txtPlanName.Name = "txtPlanName";
            this.txtPlanName.SetBounds(300, 8, 300, 21);
            this.ucPromStats.Name = "ucPromStats";
            this.ucPromStats.SetBounds(840, 4, 140, 28);
            // 第二行：日期、星期
            AddLabel("开始日期", 8, 39);
            this.ucdtStart.Name = "ucdtStart";
            this.ucdtStart.SetBounds(76, 36, 120, 21);
            AddLabel("结束日期", 230, 39);
            this.ucdtEnd.Name = "ucdtEnd";
            this.ucdtEnd.SetBounds(300, 36, 120, 21);
            CheckBox[] weeks = { this.chkW1, this.chkW2, this.chkW3, this.chkW4, this.chkW5, this.chkW6, this.chkW7 };
            string[] weekNames = { "一", "二", "三", "四", "五", "六", "日" };
            for (int i = 0; i < weeks.Length; i++)
            {
                weeks[i].Name = "chkW" + (i + 1);
                weeks[i].Text = "星期" + weekNames[i];
                weeks[i].SetBounds(440 + i * 74, 36, 72, 21);
            }
            // 第三行：时段、不参与累计、会员类型
            this.chkIsTime.Name = "chkIsTime";
            this.chkIsTime.Text = "时段有效";
            this.chkIsTime.SetBounds(8, 64, 86, 21);
            this.chkIsTime.CheckedChanged += new System.EventHandler(this.chkIsTime_CheckedChanged);
            this.tBegin.Name = "tBegin";
            this.tBegin.Format = DateTimePickerFormat.Time;
            this.tBegin.ShowUpDown = true;
            this.tBegin.SetBounds(96, 64, 100, 21);
            AddLabel("至", 204, 67);
            this.tEnd.Name = "tEnd";
            this.tEnd.Format = DateTimePickerFormat.Time;
            this.tEnd.ShowUpDown = true;
            this.tEnd.SetBounds(230, 64, 100, 21);
            this.chkNotAccFlag.Name = "chkNotAccFlag";
            this.chkNotAccFlag.Text = "不参与累计";
            this.chkNotAccFlag.SetBounds(350, 64, 100, 21);
            AddLabel("会员类型", 470, 67);
            this.ucscVipType.Name = "ucscVipType";
            this.ucscVipType.SetBounds(540, 64, 160, 21);
            // 第四行：门店、互斥方案、付款方式
            AddLabel("门店", 8, 95);
            this.ucBranch.Name = "ucBranch";
            this.ucBranch.SetBounds(76, 92, 120, 21);
            this.txtBranchList.Name = "txtBranchList";
            this.txtBranchList.SetBounds(200, 92, 220, 21);
            AddLabel("互斥方案", 440, 95);
            this.txtPlanList.Name = "txtPlanList";
            this.txtPlanList.SetBounds(510, 92, 190, 21);
            AddLabel("不送券付款方式", 710, 95);
            this.txtPaywaylist.Name = "txtPaywaylist";
            this.txtPaywaylist.SetBounds(810, 92, 170, 21);
            // 第五行：备注
            AddLabel("备注", 8, 123);
            this.txtPlanMemo.Name = "txtPlanMemo";
            this.txtPlanMemo.SetBounds(76, 120, 904, 21);
            // 第六行：制单、审核、终止
            TextBox[] audits = { this.txtOperMan, this.txtOperDate, this.txtConfirmMan, this.txtWorkDate, this.txtStopMan, this.txtStopDate };
            string[] auditNames = { "txtOperMan", "txtOperDate", "txtConfirmMan", "txtWorkDate", "txtStopMan", "txtStopDate" };
            string[] auditCaptions = { "制单人", "制单日期", "审核人", "生效日期", "终止人", "终止日期" };
            int x = 8;
            for (int i = 0; i < audits.Length; i++)
            {
                int w = i % 2 == 0 ? 70 : 130;
                AddLabel(auditCaptions[i], x, 151);
                audits[i].Name = auditNames[i];
                audits[i].ReadOnly = true;
                audits[i].SetBounds(x + 56, 148, w, 21);
                x += 56 + w + 8;
            }
            // 促销方式
            this._ucZK.Name = "_ucZK";
            this._ucZK.SetBounds(8, 176, 972, 50);
            this._ucTJ.Name = "_ucTJ";
            this._ucTJ.SetBounds(8, 176, 972, 50);
            this._ucMM.Name = "_ucMM";
            this._ucMM.SetBounds(8, 176, 972, 50);
            // 多件/多类价格区域
            this.ucMix.Name = "ucMix";
            this.ucMix.SetBounds(8, 230, 972, 28);
            // 明细表格
            this.ucData.Name = "ucData";
            this.ucData.Text = "促销商品";
            this.ucData.SetBounds(8, 262, 972, 200);
            this.ucSendItem.Name = "ucSendItem";
            this.ucSendItem.Text = "赠送商品";
            this.ucSendItem.SetBounds(8, 466, 320, 200);
            this.ucSendGift.Name = "ucSendGift";
            this.ucSendGift.Text = "赠送礼券/储值";
            this.ucSendGift.SetBounds(334, 466, 320, 200);
            this.ucExtItem.Name = "ucExtItem";
            this.ucExtItem.Text = "例外商品";
            this.ucExtItem.SetBounds(660, 466, 320, 200);
            // 按钮
            this.btnSave.Name = "btnSave";
            this.btnSave.Text = "保存";
            this.btnSave.SetBounds(800, 674, 80, 26);
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "关闭";
            this.btnClose.SetBounds(900, 674, 80, 26);
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // FrmSheetProm
            this.ClientSize = new Size(990, 710);
            this.Controls.AddRange(new Control[] {
                this.txtPlanNo, this.txtPlanName, this.ucPromStats, this.ucdtStart, this.ucdtEnd,
                this.chkW1, this.chkW2, this.chkW3, this.chkW4, this.chkW5, this.chkW6, this.chkW7,
                this.chkIsTime, this.tBegin, this.tEnd, this.chkNotAccFlag, this.ucscVipType,
                this.ucBranch, this.txtBranchList, this.txtPlanList, this.txtPaywaylist, this.txtPlanMemo,
                this.txtOperMan, this.txtOperDate, this.txtConfirmMan, this.txtWorkDate, this.txtStopMan, this.txtStopDate,
                this._ucZK, this._ucTJ, this._ucMM, this.ucMix, this.ucData, this.ucSendItem, this.ucSendGift, this.ucExtItem,
                this.btnSave, this.btnClose });
            this.Name = "FrmSheetProm";
            this.Text = "促销方案";
            this.Load += new System.EventHandler(this.FrmSheetProm_Load);
            this.ResumeLayout(false);
        }

        private void AddLabel(string text, int left, int top)
        {
            this.Controls.Add(new Label { Text = text, Left = left, Top = top, AutoSize = true });
        }

        private TextBox txtPlanNo;
        private TextBox txtPlanName;
        private TextBox txtPlanMemo;
        private UCPromStats ucPromStats;
        private UCDate ucdtStart;
        private UCDate ucdtEnd;
        private CheckBox chkW1;
        private CheckBox chkW2;
        private CheckBox chkW3;
        private CheckBox chkW4;
        private CheckBox chkW5;
        private CheckBox chkW6;
        private CheckBox chkW7;
        private CheckBox chkIsTime;
        private DateTimePicker tBegin;
        private DateTimePicker tEnd;
        private CheckBox chkNotAccFlag;
        private UCSelect ucscVipType;
        private UCSelect ucBranch;
        private TextBox txtBranchList;
        private TextBox txtPlanList;
        private TextBox txtPaywaylist;
        private TextBox txtOperMan;
        private TextBox txtOperDate;
        private TextBox txtConfirmMan;
        private TextBox txtWorkDate;
        private TextBox txtStopMan;
        private TextBox txtStopDate;
        private UCRuleType _ucZK;
        private UCRuleType _ucTJ;
        private UCRuleType _ucMM;
        private UCMix ucMix;
        private UCData ucData;
        private UCSendItem ucSendItem;
        private UCSendGift ucSendGift;
        private UCExtItem ucExtItem;
        private Button btnSave;
        private Button btnClose;
    }
}
