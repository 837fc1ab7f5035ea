/*
 * Lets the user pick one product from a list of product records. Each record becomes one list line
 * in the same order, so a list index maps straight back to its _products entry. OK, Enter or a
 * double-click stores that entry in SelectedProduct and ends the dialog with DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using eShopBigDataService;

namespace eShop5Config
{
    /// <summary>
    /// 本机安装了多套产品时，选择其中一套
    /// </summary>
    internal class FrmProducts : Form
    {
        private readonly List<RegProductInfo> _products;
        private readonly ListBox lstProducts;

        public RegProductInfo SelectedProduct { get; private set; }

        public FrmProducts(List<RegProductInfo> products)
        {
            _products = products;
            lstProducts = new ListBox { Dock = DockStyle.Fill, Font = new Font("Arial", 10F) };
            foreach (RegProductInfo product in products)
            {
                lstProducts.Items.Add($"{product.ProductName}-{product.CustomerName}  {product.InstallLocation}");
            }
            // Preselecting the first line keeps SelectedIndex from being -1 when OK is pressed;
            // this requires a non-empty list, because setting index 0 on an empty ListBox throws.
            lstProducts.SelectedIndex = 0;
            lstProducts.DoubleClick += btnOk_Click;
            Button btnOk = new Button { Dock = DockStyle.Bottom, Height = 30, Text = "确定" };
            btnOk.Click += btnOk_Click;
            Controls.Add(lstProducts);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            ClientSize = new Size(480, 220);
            StartPosition = FormStartPosition.CenterParent;
            ShowInTaskbar = false;
            Text = "请选择产品";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            SelectedProduct = _products[lstProducts.SelectedIndex];
            DialogResult = DialogResult.OK;
        }
    }
}
