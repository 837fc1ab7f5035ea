/*
 * Builds a single row of selectable label buttons inside a TableLayoutPanel from a list of
 * ButtonItem entries, and passes clicks on to an outside handler. Calls are chained: InitSource
 * stores the list, InitTablelayout sets equal fixed-width columns from the list count,
 * InitButtonGroup creates one SiLabel per column, and BindClickEvent stores the callback.
 * InitTablelayout needs a non-null Source and must run before InitButtonGroup, because it sets the
 * column count that the button loop uses. Selection state lives in the selected item and label
 * fields, which Label_Click updates for both mouse clicks and AutoSelectNextItem.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 按钮组控件(自定义类)，适合以下几个
    /// 1、当有多个按钮控件挤在一个小范围内，不便摆放，解决办法起始就是这个
    /// 2、水平分布的按钮控件，且不能确定数量，不能确定数量的情况下用TableLayoutPanel就相当不便了
    /// 3、最好放置在GroupBox中
    /// </summary>
    class ButtonGroupViewModel
    {
        /// <summary>
        /// Holds the labels built by InitButtonGroup in column order, so the SelectedColor setter
        /// can repaint them.
        /// </summary>
        List<SiLabel> ListItemControls = new List<SiLabel>();
        /// <summary>
        /// 用来组成的一整快控件
        /// </summary>
        public TableLayoutPanel tbPanel;
        /// <summary>
        /// Stays zero until InitTablelayout copies Source.Count into it, so InitButtonGroup adds
        /// nothing if it runs first.
        /// </summary>
        private int _colCount;
        Color _SelectedColor = Color.FromArgb(117, 179, 72);
        /// <summary>
        /// 共有几列
        /// </summary>
        public int ColCount
        {
            get { return _colCount; }
        }
        /// <summary>
        /// 默认选择项
        /// </summary>
        public int DefalutSelectedIndex { get; set; }
        /// <summary>
        /// 选择时的按钮背景色
        /// </summary>
        public Color SelectedColor
        {
            get { return _SelectedColor; }
            set
            {
                _SelectedColor = value;
                // Sets both the select and hover colors on every label that already exists; labels
                // built later read the property instead.
                ListItemControls.ForEach(e => e.SelectColor = e.HoverColor = value);
            }
        }
        /// <summary>
        /// 未选择的边框颜色
        /// </summary>
        public Color BorderColor { get; set; }
        /// <summary>
        /// 背景色
        /// </summary>
        public Color BackColor { get; set; }
        /// <summary>
        /// 前景色
        /// </summary>
        public Color ForeColor { get; set; }
        /// <summary>
        /// 整件数据源
        /// </summary>
        public List<ButtonItem> Source { get; set; }

        /// <summary>
        /// 点击时间事件,真正调用了外界指定的事件
        /// </summary>
        public EventHandler<ButtonGroupClickedEventArgs> OnClickEvent { get; set; }
        /// <summary>
        /// 选择项的内容
        /// </summary>
        public ButtonItem SelectedItem { get { return _selectedItem; } }
        /// <summary>
        /// 上次已选择项
        /// </summary>
        private ButtonItem _selectedItem;
        private SiLabel _selectedItemLabel;
        /// <summary>
        /// 初始化数据源
        /// </summary>
        /// <param name="data">按钮名称数据源，界面绑定的数据源</param>
        /// <returns>操作对象，用于继续后面的操作</returns>
        public ButtonGroupViewModel InitSource(List<ButtonItem> data)
        {
            // A null argument keeps whatever Source was set before.
            if (data != null)
            {
                this.Source = data;
            }
            return this;
        }
        /// <summary>
        /// 初始化table panel
        /// </summary>
        /// <param name="table">给定一个布局面板</param>
        /// <returns>操作对象，用于继续后面的操作</returns>
        internal ButtonGroupViewModel InitTablelayout(TableLayoutPanel table)
        {
            tbPanel = table;
            // The column count is fixed at this call, so items added to Source later get no
            // button; an empty list returns before the panel is changed.
            _colCount = this.Source.Count;
            if (_colCount <= 0)
                return this;
            #region 初始化table
            tbPanel.Dock = DockStyle.Fill;
            tbPanel.Padding = new Padding(1);
            tbPanel.Margin = new Padding(0);
            tbPanel.CellBorderStyle = TableLayoutPanelCellBorderStyle.None;
            // Example: width 200 minus 1+1 padding gives 198; with 7 columns, each is
            // floor(28.28)=28, and the leftover is 198-196=2, giving a margin of 1 on each side.
            int inner_width = tbPanel.Width - tbPanel.Padding.Horizontal;
            int each_width = (int)Math.Floor(inner_width * 1D / _colCount);
            int padding_width = (inner_width - each_width * _colCount) / 2;

            tbPanel.ColumnCount = _colCount;
            // Splits the rounding leftover between the left and right margins so the columns sit
            // centered.
            tbPanel.Margin = new Padding(padding_width > 0 ? padding_width : 0, 0
                , padding_width > 0 ? padding_width : 0, 0);
            tbPanel.ColumnStyles.Clear();
            // Removes the old labels from the panel; InitButtonGroup clears its own list
            // separately.
            tbPanel.Controls.Clear();
            for (int i = 0; i < _colCount; i++)
            {
                tbPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, each_width));
            }
            #endregion
            return this;
        }
        /// <summary>
        /// 初始化按钮组，循环数据源将按钮插入进去
        /// </summary>
        /// <returns>操作对象，用于继续后面的操作</returns>
        internal ButtonGroupViewModel InitButtonGroup()
        {
            ListItemControls.Clear();
            for (int i = 0; i < _colCount; i++)
            {
                SiLabel badge = new SiLabel();
                ButtonItem item = Source[i];
                badge.Text = item.DisplayName;
                badge.Tag = item.TagValue;
                badge.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                badge.Margin = new Padding(0);
                badge.Padding = new System.Windows.Forms.Padding(0);
                badge.Border = 0;
                badge.Dock = DockStyle.Fill;
                badge.SelectColor = SelectedColor;
                badge.HoverColor = SelectedColor;

                badge.BackColor = this.BackColor;
                badge.ForeColor = this.ForeColor;
                badge.Font = new System.Drawing.Font(GFuncHelper.FontFamily, (float)12);
                badge.EnableColorStatus = true;
                // DefalutSelectedIndex is 0 unless it is set, so the first button starts selected;
                // an index out of range leaves nothing selected.
                if (DefalutSelectedIndex == i)
                {
                    badge.Selected = true;
                    _selectedItem = item;
                    _selectedItemLabel = badge;
                }
                else
                {
                    badge.Selected = false;
                }
                // A 1-pixel right margin separates neighbouring buttons, and the last button gets
                // none so it does not leave a gap at the edge.
                if (i == _colCount - 1)
                {
                    badge.Margin = new Padding(0);
                }
                else
                {
                    badge.Margin = new Padding(0, 0, 1, 0);
                }
                badge.RoundStyle = RoundStyle.None;
                badge.Click += Label_Click;
                ListItemControls.Add(badge);
                // Every button goes into row 0, with the column equal to its position in Source.
                tbPanel.Controls.Add(badge, i, 0);//从0开始
            }
            return this;
        }
        /// <summary>
        /// 绑定点击事件
        /// </summary>
        /// <param name="OnClickEventCaller">点击是间的外部回调方法</param>
        /// <returns>操作对象，用于继续后面的操作</returns>
        internal ButtonGroupViewModel BindClickEvent(EventHandler<ButtonGroupClickedEventArgs> OnClickEventCaller)
        {
            if (OnClickEventCaller != null)
            {
                this.OnClickEvent = OnClickEventCaller;
            }
            return this;
        }
        /// <summary>
        /// 按钮点击是间，分发给外部
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void Label_Click(object sender, EventArgs e)
        {
            SiLabel label = sender as SiLabel;
            // Finds the item by matching its TagValue string with the label's Tag; with duplicate
            // TagValues the first match wins, and a null Tag matches a null TagValue.
            ButtonItem item = Source.FirstOrDefault(es => { return es.TagValue == (label.Tag == null ? null : label.Tag.ToString()); });
            this._selectedItem = item;
            // Clears the previous label first, so only one label shows as selected.
            if (_selectedItemLabel != null)
            {
                _selectedItemLabel.Selected = false;
            }
            _selectedItemLabel = label;
            label.Selected = true;
            if (OnClickEvent != null)
            {
                // The callback receives the tag value, not the column index.
                OnClickEvent.Invoke(sender, new ButtonGroupClickedEventArgs(item.TagValue));
            }
        }

        /// <summary>
        /// 选择下一项
        /// </summary>
        public void AutoSelectNextItem()
        {
            if (this._selectedItemLabel != null)
            {
                var position = tbPanel.GetCellPosition(this._selectedItemLabel);
                // Wraps back to column 0 after the last button. Example: with 3 buttons and column
                // 2 selected, 3 >= 3 gives column 0.
                var nextControl = tbPanel.GetControlFromPosition(position.Column + 1 >= Source.Count ? 0 : position.Column + 1, 0);
                if (nextControl != null)
                {
                    // Goes through the click handler with null EventArgs, so the selection change
                    // and the outside callback behave the same as for a real click.
                    Label_Click(nextControl, null);
                }
            }
            else
            {
                // With nothing selected yet, this picks the panel's first control, which requires
                // at least one button.
                Label_Click(tbPanel.Controls[0], null);
            }

        }
    }
}
