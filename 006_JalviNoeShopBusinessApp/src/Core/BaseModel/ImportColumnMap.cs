/*
 * Pairs a target column name with the Excel column name it maps from.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class ImportColumnMap
	{
		//列名
		public string dest { get; set; }

		// Excel列名
		public string source { get; set; }
	}
}
