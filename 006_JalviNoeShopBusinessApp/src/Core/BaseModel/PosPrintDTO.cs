/*
 * Carries the title, content and layout settings for a POS print job as strings, together with the
 * id of the current operator.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class PosPrintDTO
	{
		// Title标题
		public string title { get; set; }

		//content内容
		public string content { get; set; }

		//字体大小
		public string fontSize { get; set; }

		//字体样式
		public string fontFamily { get; set; }

		//表格宽度
		public string tbWidth { get; set; }

		//标题行高
		public string titleHeight { get; set; }

		//当前操作用户
		public string CurrentOperId { get; set; }
	}
}
