/*
 * Drives the toolkit's WinForms controls without user input. Each test hosts a control on a white
 * Form, changes it through properties or a replayed click, renders it with DrawToBitmap, and
 * checks pixels within a tolerance or inspects the child controls and grid columns the control
 * built. ClickLabel reaches SiLabel's protected mouse handlers, and GoodsRow provides the
 * properties that the grid's field names bind to.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JalviNo.eShop.BaseLib.Toolkit;
using JalviNo.eShop.BaseLib.Toolkit.Controls;
using JalviNo.eShop.BaseLib.Toolkit.Style.Code;
using Xunit;

namespace Tests.Part005
{
    public class ClickLabel : SiLabel
    {
        /// <summary>
        /// Sends a left-button down and then an up at (5, 5) as one click; the test shows that each
        /// click flips Selected.
        /// </summary>
        public void LeftClick()
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);
            OnMouseDown(e);
            OnMouseUp(e);
        }
    }

    public class GoodsRow
    {
        public bool check { get; set; }
        public string code { get; set; }
        public string name { get; set; }
        public string detail { get; set; }
    }

    public class ToolkitControlTests
    {
        private static Bitmap Draw(Control control)
        {
            // The bitmap matches the control's size, so pixel coordinates are in the control's own
            // space. A zero width or height makes the Bitmap constructor throw.
            var bmp = new Bitmap(control.Width, control.Height);
            control.DrawToBitmap(bmp, new Rectangle(0, 0, control.Width, control.Height));
            return bmp;
        }

        private static bool Near(Color a, Color b)
        {
            // Each RGB channel must differ by less than 40 and alpha is ignored: (230, 20, 20)
            // counts as near red, but (200, 0, 0) does not, because 255 − 200 = 55. The margin
            // allows for anti-aliasing.
            return System.Math.Abs(a.R - b.R) < 40 && System.Math.Abs(a.G - b.G) < 40 && System.Math.Abs(a.B - b.B) < 40;
        }

        private static Form Host(Control control)
        {
            // The white back colour gives uncovered areas a known colour. Disposing the form also
            // disposes the control it hosts.
            var form = new Form { BackColor = Color.White };
            form.Controls.Add(control);
            return form;
        }

        [Fact]
        public void SiLabel_click_toggles_Selected_and_fills_with_the_hover_colour()
        {
            var label = new ClickLabel { Size = new Size(100, 40), BackColor = Color.White, HoverColor = Color.Green, EnableColorStatus = true, RoundStyle = RoundStyle.All };
            using (Host(label))
            {
                label.LeftClick();
                Assert.True(label.Selected);
                // (50, 20) is the centre of the 100×40 label, away from the rounded corners.
                Assert.True(Near(Draw(label).GetPixel(50, 20), Color.Green));

                label.LeftClick();
                Assert.False(label.Selected);
                Assert.True(Near(Draw(label).GetPixel(50, 20), Color.White));
            }
        }

        [Fact]
        public void SiLabel_circle_is_squared_and_its_corners_take_the_parent_colour()
        {
            var label = new SiLabel { Size = new Size(80, 50), BackColor = Color.Orange };
            using (var form = Host(label))
            {
                form.BackColor = Color.Blue;
                label.Shape = SiLabel.ShapeStyle.Circle;
                // Switching to Circle squares the control to its smaller side, so 80×50 becomes
                // 50×50.
                Assert.Equal(new Size(50, 50), label.Size);
                var bmp = Draw(label);
                Assert.True(Near(bmp.GetPixel(25, 25), Color.Orange));
                // (2, 2) lies outside the circle, so it shows the parent's blue rather than the
                // label's orange.
                Assert.True(Near(bmp.GetPixel(2, 2), Color.Blue));
            }
        }

        [Fact]
        public void SiCheckBox_draws_the_check_image_and_a_gray_border_only_while_disabled()
        {
            var box = new SiCheckBox { Text = "A", Checked = true, Size = new Size(100, 20) };
            using (Host(box))
            {
                // The 14px box sits at x 2, centred: (2, 3, 14, 14).
                var bmp = Draw(box);
                // Scans x 4 to 14 and y 5 to 15 inside the box for a bluish pixel (blue above 150,
                // red below 100) as a sign that the check image was drawn.
                Assert.Contains(Enumerable.Range(4, 11).SelectMany(x => Enumerable.Range(5, 11).Select(y => bmp.GetPixel(x, y))), c => c.B > 150 && c.R < 100);
                Assert.Equal(Color.Red, box.BorderColor);

                box.Checked = false;
                bmp = Draw(box);
                // When unchecked, the pixels across the box's middle (x 5 to 13 at y 10) must be
                // exactly white.
                Assert.All(Enumerable.Range(5, 9).Select(x => bmp.GetPixel(x, 10)), c => Assert.Equal(Color.White.ToArgb(), c.ToArgb()));

                box.Enabled = false;
                // Rendering before reading BorderColor makes the asserted value come from a paint
                // done while the control is disabled.
                Draw(box);
                Assert.Equal(Color.Gray, box.BorderColor);
                box.Enabled = true;
                bmp = Draw(box);
                Assert.Equal(Color.Red, box.BorderColor);
                // x 2 is the box's left edge, where the red border is drawn once the control is
                // enabled again.
                Assert.True(Near(bmp.GetPixel(2, 10), Color.Red));
            }
        }

        [Fact]
        public void SiTextBox2_draws_its_border_at_its_own_edge_and_shows_the_placeholder_label_and_icons()
        {
            var input = new SiTextBox2 { PlaceHolder = "code", LabelText = "分店编码", RightIcon = true, Location = new Point(30, 40) };
            using (var form = Host(input))
            {
                // Showing the form and pumping messages lets the control lay out its children
                // before they are inspected.
                form.Show();
                Application.DoEvents();
                var table = input.Controls.OfType<SiTableLayout>().Single();
                var inner = table.Controls.OfType<SiTextBox>().Single();
                Assert.Equal("code", inner.Text);
                var title = input.Controls.OfType<SiLabel>().Single();
                Assert.Equal(("分店编码", true), (title.Text, title.Visible));
                Assert.Equal(new[] { 0f, 80f, 10f }, table.ColumnStyles.Cast<ColumnStyle>().Select(c => c.Width));
                var bmp = Draw(input);
                // The top row and the rightmost column must be near red, which places the border
                // on the control's own outer edge.
                Assert.True(Near(bmp.GetPixel(200, 1), Color.Red));
                Assert.True(Near(bmp.GetPixel(input.Width - 1, 20), Color.Red));
            }
        }

        [Fact]
        public void SiGridView_builds_typed_columns_in_order_and_binds_rows()
        {
            var grid = new SiGridView { Size = new Size(400, 200) };
            using (Host(grid))
            {
                grid.Cols = new List<GridViewColumn>
                {
                    new GridViewColumn { type = GridColumnTypeEnum.Text, title = "Name", field = "name", width = 120, align = "right", order = 2 },
                    new GridViewColumn { type = GridColumnTypeEnum.CheckBox, title = "", field = "check", width = 40, order = 0 },
                    new GridViewColumn { type = GridColumnTypeEnum.Text, title = "Code", field = "code", width = 80, align = "center", order = 1 },
                    new GridViewColumn { type = GridColumnTypeEnum.Link, title = "Detail", field = "detail", width = 80, order = 3 },
                };
                grid.DataSource = new List<GoodsRow>
                {
                    new GoodsRow { check = true, code = "A1", name = "Apple", detail = "view" },
                    new GoodsRow { code = "B2", name = "Banana", detail = "view" },
                };

                // Sorting by DisplayIndex shows that the order values took effect, even though the
                // list was given as name, check, code, detail.
                var shown = grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).ToList();
                Assert.Equal(new[] { "check", "code", "name", "detail" }, shown.Select(c => c.Name));
                Assert.IsType<DataGridViewCheckBoxColumn>(shown[0]);
                Assert.IsType<DataGridViewLinkColumn>(shown[3]);
                Assert.Equal("Code", shown[1].HeaderText);
                Assert.Equal(DataGridViewContentAlignment.MiddleCenter, shown[1].DefaultCellStyle.Alignment);
                Assert.Equal(DataGridViewContentAlignment.MiddleRight, shown[2].DefaultCellStyle.Alignment);
                // A column without align keeps the grid's default alignment.
                Assert.Equal(grid.DefaultCellStyle.Alignment, shown[3].DefaultCellStyle.Alignment);
                Assert.Equal(2, grid.Rows.Count);
                Assert.Equal("Banana", grid.Rows[1].Cells["name"].Value);
                // The bound bool appears as a boxed true in the checkbox cell.
                Assert.Equal(true, grid.Rows[0].Cells["check"].Value);
            }
        }
    }
}
