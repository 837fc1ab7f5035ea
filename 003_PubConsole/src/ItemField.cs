namespace PubConsole
{
    /// <summary>
    /// No checks are made, so any name, a null value or several flags together are kept as given.
    /// </summary>
    public class ItemField
    {
        #region 属性
        /// <summary>
        /// 字段名
        /// </summary>
        public string Name
        {
            get;
            set;
        }

        /// <summary>
        /// 值
        /// </summary>
        public string Value
        {
            get;
            set;
        }

        /// <summary>
        /// 是否主键
        /// </summary>
        public bool FKey
        {
            get;
            set;
        }

        /// <summary>
        /// top选择
        /// </summary>
        public bool TopSelect
        {
            get;
            set;
        }

        /// <summary>
        /// 排序
        /// </summary>
        public bool OrderBy
        {
            get;
            set;
        }

        /// <summary>
        /// 插入时如果已有则忽略
        /// </summary>
        public bool InsertIgnore
        {
            get;
            set;
        }

        /// <summary>
        /// 类型名
        /// </summary>
        public string TypeName
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// 构造
        /// </summary>
        public ItemField(string name)
        {
            // Only the name is set here; Value and TypeName stay null and every flag stays false
            // until a caller assigns them.
            Name = name;
        }
    }
}
