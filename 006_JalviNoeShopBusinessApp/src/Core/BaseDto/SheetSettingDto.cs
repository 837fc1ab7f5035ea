namespace JalviNo.eShop.BusinessApp.Core.BaseDto
{
	/// <summary>
	/// 单据配置项
	/// </summary>
	public class SheetSettingDto
	{
		/// <summary>
		/// 自动保存
		/// </summary> 
		public bool AutoSave { get; set; }

		/// <summary>
		/// 打印分公司
		/// </summary>
		public bool PrintBranch { get; set; }

		/// <summary>
		/// 隐藏单据
		/// </summary>
		public virtual bool SheetPrtHideDetail { get; set; }

		/// <summary>
		/// 文本导入选择类型
		/// </summary>
		public bool ImportChoose { get; set; }

		/// <summary>
		/// 文本导入大量数据处理
		/// </summary>
		public virtual bool ImportLargeQty { get; set; }

		/// <summary>
		/// 明细条码Grid配置标识
		/// </summary>
		public string QueryGridName { get; set; }
	}
}
