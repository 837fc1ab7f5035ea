/*
 * Codes for which identifiers a text import matches on. Each combined value is the sum of its
 * single choices, e.g. ItemAndSubNo 3 = ItemNo 1 + ItemSubNo 2, and ItemAndSubAndBarcode 7 = 1 + 2
 * + 4.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	/// <summary>
	/// 文本导入选择标识
	/// </summary>
	public enum ImportChooseFlag
	{
		None = 0,

		ItemNo = 1,

		ItemSubNo = 2,

		ItemAndSubNo = 3,

		ItemBarcode = 4,

		ItemAndBarcode = 5,

		ItemSubAndBarcode = 6,

		ItemAndSubAndBarcode = 7
	}
}
