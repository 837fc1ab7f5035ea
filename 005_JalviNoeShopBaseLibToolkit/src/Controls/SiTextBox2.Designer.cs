using System.Drawing;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit.Controls
{
	partial class SiTextBox2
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

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.tableContent = new SiTableLayout();
			this.textbox = new SiTextBox();
			this.siLabel1 = new SiLabel();
			this.siLabel2 = new SiLabel();
			this.lblTitle = new SiLabel();
			this.tableContent.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableContent
			// 
			this.tableContent.BackColor = Color.Transparent;
			this.tableContent.ColumnCount = 3;
			this.tableContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			this.tableContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 80F));
			this.tableContent.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 10F));
			this.tableContent.Controls.Add(this.textbox, 1, 0);
			this.tableContent.Controls.Add(this.siLabel1, 2, 0);
			this.tableContent.Controls.Add(this.siLabel2, 0, 0);
			this.tableContent.Dock = DockStyle.Fill;
			this.tableContent.GrowStyle = TableLayoutPanelGrowStyle.FixedSize;
			this.tableContent.Location = new Point(53, 0);
			this.tableContent.Name = "tableContent";
			this.tableContent.RowCount = 1;
			this.tableContent.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableContent.Size = new Size(332, 41);
			this.tableContent.TabIndex = 3;
			// 
			// textbox
			// 
			this.textbox.Anchor = AnchorStyles.Left | AnchorStyles.Right;
			this.textbox.BorderStyle = BorderStyle.None;
			this.textbox.Font = new Font("宋体", 16F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.textbox.Location = new Point(36, 8);
			this.textbox.Name = "textbox";
			this.textbox.Size = new Size(259, 25);
			this.textbox.TabIndex = 3;
			// 
			// siLabel1
			// 
			this.siLabel1.AutoSize = true;
			this.siLabel1.BorderColor = Color.Transparent;
			this.siLabel1.Dock = DockStyle.Fill;
			this.siLabel1.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.siLabel1.HoverColor = Color.Transparent;
			this.siLabel1.Location = new Point(301, 3);
			this.siLabel1.Margin = new Padding(3);
			this.siLabel1.Name = "siLabel1";
			this.siLabel1.RoundStyle = RoundStyle.None;
			this.siLabel1.SelectColor = Color.Empty;
			this.siLabel1.Shape = SiLabel.ShapeStyle.Rectangle;
			this.siLabel1.Size = new Size(28, 35);
			this.siLabel1.TabIndex = 4;
			this.siLabel1.Text = "...";
			this.siLabel1.TextAlign = ContentAlignment.MiddleCenter;
			this.siLabel1.Click += new System.EventHandler(this.siLabel1_Click);
			// 
			// siLabel2
			// 
			this.siLabel2.AutoSize = true;
			this.siLabel2.BackColor = Color.FromArgb(255, 255, 128);
			this.siLabel2.BorderColor = Color.Transparent;
			this.siLabel2.Dock = DockStyle.Fill;
			this.siLabel2.HoverColor = Color.Transparent;
			this.siLabel2.Location = new Point(0, 3);
			this.siLabel2.Margin = new Padding(0, 3, 0, 3);
			this.siLabel2.Name = "siLabel2";
			this.siLabel2.RoundStyle = RoundStyle.None;
			this.siLabel2.SelectColor = Color.Empty;
			this.siLabel2.Shape = SiLabel.ShapeStyle.Rectangle;
			this.siLabel2.Size = new Size(33, 35);
			this.siLabel2.TabIndex = 5;
			this.siLabel2.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// lblTitle
			// 
			this.lblTitle.BorderColor = Color.Transparent;
			this.lblTitle.Dock = DockStyle.Left;
			this.lblTitle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
			this.lblTitle.HoverColor = Color.Transparent;
			this.lblTitle.Location = new Point(0, 0);
			this.lblTitle.Margin = new Padding(3, 3, 0, 3);
			this.lblTitle.Name = "lblTitle";
			this.lblTitle.RoundStyle = RoundStyle.None;
			this.lblTitle.SelectColor = Color.Empty;
			this.lblTitle.Shape = SiLabel.ShapeStyle.Rectangle;
			this.lblTitle.Size = new Size(53, 41);
			this.lblTitle.TabIndex = 1;
			this.lblTitle.Text = "分店";
			this.lblTitle.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// SiTextBox2
			// 
			this.BackColor = Color.FromArgb(255, 255, 128);
			this.Controls.Add(this.tableContent);
			this.Controls.Add(this.lblTitle);
			this.ForeColor = Color.Red;
			this.Name = "SiTextBox2";
			this.Size = new Size(385, 41);
			this.Paint += new PaintEventHandler(this.SiTextBox2_Paint);
			this.tableContent.ResumeLayout(false);
			this.tableContent.PerformLayout();
			this.ResumeLayout(false);
		}
		#endregion

		private SiLabel lblTitle;
		private SiTableLayout tableContent;
		private SiTextBox textbox;
		private SiLabel siLabel1;
		private SiLabel siLabel2;
	}
}
