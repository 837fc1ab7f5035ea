using System.Windows.Forms;

namespace JalviNo.eShop.BaseLib.Toolkit.Style.Code
{
    /// <summary>
    /// 表格扩展方法
    /// </summary>
    public static class GridViewExtension
    {
        /// <summary>
        /// 将 left / center / right 转为单元格对齐方式，其他值沿用表格默认的对齐方式
        /// </summary>
        public static DataGridViewContentAlignment AlignConverter(this DataGridView grid, string align)
        {
            switch ((align ?? "").ToLower())
            {
                case "left":
                    return DataGridViewContentAlignment.MiddleLeft;
                case "center":
                    return DataGridViewContentAlignment.MiddleCenter;
                case "right":
                    return DataGridViewContentAlignment.MiddleRight;
                default:
                    return grid.DefaultCellStyle.Alignment;
            }
        }
    }
}
