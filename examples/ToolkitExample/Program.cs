using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JalviNo.eShop.BaseLib.Toolkit;
using JalviNo.eShop.BaseLib.Toolkit.Controls;
using JalviNo.eShop.BaseLib.Toolkit.Style.Code;

namespace ToolkitExample
{
    /// <summary>
    /// 示例行数据
    /// </summary>
    public class Goods
    {
        public bool check { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public decimal price { get; set; }
        public string detail { get; set; }
    }

    /// <summary>
    /// 一个窗体放置 SiLabel、SiCheckBox、SiTextBox2、SiGridView
    /// 用法: xvfb-run -a mono ToolkitExample.exe
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            var form = new Form { Text = "Toolkit", ClientSize = new Size(620, 460), BackColor = Color.White };

            form.Controls.Add(new SiLabel { Text = "Rounded", Location = new Point(20, 20), Size = new Size(110, 40), RoundStyle = RoundStyle.All,
                Border = 2, BorderColor = Color.SteelBlue, BackColor = Color.LightSteelBlue, HoverColor = Color.SteelBlue,
                EnableColorStatus = true, TextAlign = ContentAlignment.MiddleCenter });
            form.Controls.Add(new SiLabel { Text = "Selected", Location = new Point(150, 20), Size = new Size(110, 40), RoundStyle = RoundStyle.All,
                HoverColor = Color.FromArgb(117, 179, 72), EnableColorStatus = true, Selected = true, TextAlign = ContentAlignment.MiddleCenter });
            var round = new SiLabel { Text = "O", Location = new Point(280, 15), Size = new Size(50, 50), Border = 2, BorderColor = Color.DarkOrange,
                BackColor = Color.Moccasin, TextAlign = ContentAlignment.MiddleCenter };
            round.Shape = SiLabel.ShapeStyle.Circle;
            form.Controls.Add(round);

            form.Controls.Add(new SiCheckBox { Text = "Checked", Checked = true, CornerRadius = 2, Location = new Point(350, 15), Size = new Size(120, 24) });
            form.Controls.Add(new SiCheckBox { Text = "Unchecked", Checked = false, Location = new Point(350, 42), Size = new Size(120, 24) });
            form.Controls.Add(new SiCheckBox { Text = "Disabled", Checked = true, Enabled = false, Location = new Point(480, 15), Size = new Size(120, 24) });

            form.Controls.Add(new SiTextBox2 { PlaceHolder = "请输入分店编码", LabelText = "分店", Location = new Point(20, 80) });

            var grid = new SiGridView { Location = new Point(20, 140), Size = new Size(580, 300) };
            grid.Cols = new List<GridViewColumn>
            {
                new GridViewColumn { type = GridColumnTypeEnum.CheckBox, title = "", field = "check", width = 40, order = 0 },
                new GridViewColumn { type = GridColumnTypeEnum.Text, title = "Name", field = "name", width = 180, align = "left", halign = "center", order = 2 },
                new GridViewColumn { type = GridColumnTypeEnum.Text, title = "Code", field = "code", width = 100, align = "center", halign = "center", order = 1 },
                new GridViewColumn { type = GridColumnTypeEnum.Text, title = "Price", field = "price", width = 100, align = "right", halign = "right", order = 3 },
                new GridViewColumn { type = GridColumnTypeEnum.Link, title = "Detail", field = "detail", width = 120, align = "center", halign = "center", order = 4 },
            };
            grid.DataSource = new List<Goods>
            {
                new Goods { check = true, code = "A001", name = "Apple", price = 3.5m, detail = "view" },
                new Goods { code = "A002", name = "Banana", price = 2.8m, detail = "view" },
                new Goods { code = "A003", name = "Cherry", price = 12m, detail = "view" },
            };
            form.Controls.Add(grid);

            Application.Run(form);
        }
    }
}
