/*
 * Presets a DataGridView with a flat, borderless, full-row-select look and builds its columns from
 * a list of GridViewColumn descriptions. Assigning Cols hands the list to a GridViewModel. The
 * model clears the grid's columns and adds one text, check box or link column per entry, sorted by
 * order. After each row paints, a handler draws light gray separator lines. While cells of a
 * column named "name" paint, their rows are auto-sized. The constructor binds the model to the
 * grid before any columns can be assigned, which CreateGridColumns relies on.
 */
using System.Windows.Forms;
using System.ComponentModel;
using JalviNo.eShop.BaseLib.Toolkit.Style.Code;
using JalviNo.eShop.BaseLib.Toolkit.Style;
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace JalviNo.eShop.BaseLib.Toolkit
{
    [ToolboxBitmap(typeof(DataGridView))]
    public class SiGridView : DataGridView
    {
        /// <summary>
        /// Created and bound to this grid in the constructor; every Cols read and write goes
        /// through it.
        /// </summary>
        private GridViewModel VM_MyDataGrid;
        /// <summary>
        /// The getter returns null until a list has been assigned. Assigning null is ignored and
        /// leaves the current columns in place.
        /// </summary>
        public List<GridViewColumn> Cols
        {
            get
            {
                return VM_MyDataGrid.Columns;
            }
            set
            {
                VM_MyDataGrid.SetGridColumns(value);
            }
        }
        bool _showRowNumber = true;
        [Browsable(true)]
        [Description("是否显示序号列")]
        public bool ShowRowNumber
        {
            get { return this._showRowNumber; }
            set { this._showRowNumber = value; }
        }

        /// <summary>
        /// DefaultProps runs first, then the model is created and bound, then the paint handlers
        /// are attached.
        /// </summary>
        public SiGridView()
        {
            DefaultProps();
            this.VM_MyDataGrid = new GridViewModel().SetTargetGrid(this);
            this.RowPostPaint += new DataGridViewRowPostPaintEventHandler(SiGridView_RowPostPaint);
            this.CellPainting += new DataGridViewCellPaintingEventHandler(SiGridView_CellPainting);
        }

        #region 事件
        /// <summary>
        /// Acts only for data cells (RowIndex &gt;= 0) of a column named "name"; the string indexer
        /// yields null when no column has that name. Each time such a cell paints, row 1 gets a
        /// 100-pixel minimum height and the row is resized to fit all its non-header cells.
        /// </summary>
        private void SiGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            DataGridViewColumn nameColumn = this.Columns["name"];
            if (nameColumn != null && nameColumn.Index == e.ColumnIndex && e.RowIndex >= 0)
            {
                // 设置第二行最小高度为100像素
                if (e.RowIndex == 1)
                {
                    this.Rows[e.RowIndex].MinimumHeight = 100;
                }
                AutoResizeRow(e.RowIndex, DataGridViewAutoSizeRowMode.AllCellsExceptHeader);
            }
        }
        /// <summary>
        /// Draws a 1-pixel light gray line along the bottom of every row and also along the top of
        /// row 0. Because CellBorderStyle is None, these lines are the only row separators.
        /// </summary>
        private void SiGridView_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Rectangle bounds = e.RowBounds;
            if (e.RowIndex == 0)
            {
                using (Pen pen = new Pen(Color.LightGray, 1f)) { graphics.DrawLine(pen, bounds.X, bounds.Y, bounds.Right, bounds.Y); }
            }
            // Bottom is one past the row's last pixel, so Bottom - 1 keeps the line inside the
            // row.
            using (Pen pen = new Pen(Color.LightGray, 1f)) { graphics.DrawLine(pen, bounds.X, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1); }
        }
        #endregion

        public void DefaultProps()
        {
            // Control.DoubleBuffered is protected, so it is switched on through reflection to
            // reduce flicker while painting.
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(this, true, null);
            this.BackgroundColor = Color.White;
            this.AllowUserToAddRows = false;
            this.AllowUserToDeleteRows = false;
            this.AllowUserToResizeColumns = false;
            this.AutoGenerateColumns = false;
            // Rows auto-size to the displayed cells' content, so the template height of 250 is
            // only a starting value and MinimumHeight 36 acts as the lower bound.
            this.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCellsExceptHeaders;
            this.RowTemplate.Height = 250;
            this.RowTemplate.MinimumHeight = 36;
            this.AdvancedColumnHeadersBorderStyle.All = DataGridViewAdvancedCellBorderStyle.Single;

            this.ShowEditingIcon = false;
            this.BorderStyle = BorderStyle.None;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AlternatingRowsDefaultCellStyle = new DataGridViewCellStyle()
            {
                BackColor = Style.ColorsFactory.BackColor.GridView.AlternatingRowsBackColor(ThemeStyle.Light)//交替行的背景色
            };

            this.Font = new Font(GFuncHelper.FontFamily, 12f);
            this.RowsDefaultCellStyle = new DataGridViewCellStyle()
            {
                SelectionBackColor = Style.ColorsFactory.BackColor.GridView.SelectionBackColor(ThemeStyle.Light),
                SelectionForeColor = Style.ColorsFactory.ForeColor.GridView.SelectionForeColor(ThemeStyle.Light),
            };
            //设置默认行样式  设置默认列头样式   
            //行默认样式   
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;  //设置单元格边框线型     
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;

            // Row headers are hidden, so rows begin directly with the first data column.
            this.RowHeadersVisible = false;

            //列头默认样式    
            this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        }

    }
    /// <summary>
    /// Holds the column list for one SiGridView and turns it into real grid columns. SetTargetGrid
    /// must be called first, because CreateGridColumns writes into MyDataGrid.
    /// </summary>
    public class GridViewModel
    {
        /// <summary>
        /// grid 控件配置对象
        /// </summary>
        public SiGridView MyDataGrid;
        /// <summary>
        /// Null until SetGridColumns receives a non-null list; the list is kept by reference, not
        /// copied.
        /// </summary>
        private List<GridViewColumn> _columns;
        /// <summary>
        /// 获取列数
        /// </summary>
        internal List<GridViewColumn> Columns { get { return this._columns; } }

        /// <summary>
        /// 设置grid
        /// </summary>
        /// <param name="grid"></param>
        /// <returns></returns>
        internal GridViewModel SetTargetGrid(SiGridView grid)
        {
            this.MyDataGrid = grid;
            return this;
        }

        /// <summary>
        /// 更新列配置信息
        /// </summary>
        /// <param name="columns"></param>
        /// <returns></returns>
        internal GridViewModel SetGridColumns(List<GridViewColumn> columns)
        {
            // A null list returns early and leaves both the stored list and the grid unchanged.
            // Otherwise the grid's columns are rebuilt straight away.
            if (columns == null) return this;
            this._columns = columns;
            this.CreateGridColumns();
            return this;
        }

        private void CreateGridColumns()
        {
            // An empty list also returns before Clear, so the grid keeps whatever columns it
            // already had.
            if (this.Columns.Count <= 0) return;
            MyDataGrid.Columns.Clear();
            // order sets the on-screen position: the columns are added sorted by it (a stable
            // sort, so equal orders keep their list position).
            List<GridViewColumn> orderedColumns = this.Columns.OrderBy(c => c.order).ToList();//显示顺序
            DataGridViewColumn DtGrdCol = new DataGridViewColumn();
            for (int i = 0; i < orderedColumns.Count; i++)
            {
                switch (orderedColumns[i].type)
                {
                    case GridColumnTypeEnum.Text:
                        DtGrdCol = new DataGridViewTextBoxColumn();
                        break;
                    case GridColumnTypeEnum.CheckBox:
                        DtGrdCol = new DataGridViewCheckBoxColumn();
                        break;
                    case GridColumnTypeEnum.Link:
                        DtGrdCol = new DataGridViewLinkColumn();
                        break;
                }
                DtGrdCol.Width = orderedColumns[i].width;
                DtGrdCol.DividerWidth = 0;
                // field is both the bound data property and the column Name, so an entry whose
                // field is "name" is the column SiGridView_CellPainting looks up.
                DtGrdCol.DataPropertyName = orderedColumns[i].field; //绑定   
                DtGrdCol.Name = orderedColumns[i].field;  //设置列名   
                // sortable true lets a header click sort the column (Automatic); false makes it
                // NotSortable.
                DtGrdCol.SortMode = orderedColumns[i].sortable ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;//是否排序   
                DtGrdCol.Visible = !orderedColumns[i].hidden;//是否隐藏
                DtGrdCol.HeaderText = orderedColumns[i].title;  //设置列标题  

                // Cell and header alignment strings are converted by
                // GridViewExtension.AlignConverter, which also receives the grid.
                DtGrdCol.DefaultCellStyle.Alignment = GridViewExtension.AlignConverter(MyDataGrid, orderedColumns[i].align);
                DtGrdCol.DefaultCellStyle.WrapMode = orderedColumns[i].wrapmode;

                DtGrdCol.HeaderCell.Style.Alignment = GridViewExtension.AlignConverter(MyDataGrid, orderedColumns[i].halign);

                // Columns are appended in sorted order, so their position on screen follows order,
                // not list position.
                MyDataGrid.Columns.Add(DtGrdCol);

            }
        }
    }
    /// <summary>
    /// Plain description of one grid column, read only by GridViewModel.CreateGridColumns.
    /// </summary>
    public class GridViewColumn
    {
        public GridViewColumn()
        {
            wrapmode = DataGridViewTriState.False;//自动换行，默认不换行
        }

        /// <summary>
        /// Chooses the column class: Text gives a text box column, CheckBox a check box column,
        /// Link a link column.
        /// </summary>
        public GridColumnTypeEnum type { get; set; }

        public string title { get; set; }

        public string field { get; set; }
        /// <summary>
        /// Copied directly into the column's Width in pixels.
        /// </summary>
        public int width { get; set; }

        public string align { get; set; }//列的对齐方式

        public string halign { get; set; }//标题的对齐方式
        public bool hidden { get; set; }//是否隐藏


        public int order { get; set; }//显示顺序
        public bool sortable { get; set; }//是否排序

        public DataGridViewTriState wrapmode { get; set; }//单元格是否自动换行
    }
}
