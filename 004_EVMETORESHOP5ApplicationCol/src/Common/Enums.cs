namespace EVMETOR.ESHOP5.Common
{
    /// <summary>
    /// 公共枚举
    /// </summary>
    public static class Enums
    {
        /// <summary>
        /// 是否
        /// </summary>
        public enum YorNEnum
        {
            No = 0,
            Yes = 1
        }

        /// <summary>
        /// 列是否可排序
        /// </summary>
        public enum GridSortEnum
        {
            NoSort = 0,
            hasSort = 1
        }
    }
}
