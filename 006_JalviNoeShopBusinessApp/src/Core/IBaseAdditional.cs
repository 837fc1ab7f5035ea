/*
 * Holds a parameter object for fresh items and an interface for additional item services.
 * FreshItemParamsDto carries an item number, fresh and weighed flags, an amount and a quantity.
 * IBaseAdditional exposes two read-only flags and returns another IBaseAdditional looked up by
 * page id or by grid flag.
 */
namespace JalviNo.eShop.BusinessApp.Core
{
	public class FreshItemParamsDto
	{
		/// <summary>
		/// 生鲜商品编号
		/// </summary>
		public string strFreshItem { get; set; }

		/// <summary>
		/// 是否生鲜商品
		/// </summary>
		public bool bFreshItem { get; set; }

		/// <summary>
		/// 是否称重商品
		/// </summary>
		public bool bFreshWgt { get; set; }

		/// <summary>
		/// 生鲜商品金额
		/// </summary>
		public decimal decFreshAmt { get; set; }

		/// <summary>
		/// 生鲜商品库存
		/// </summary>
		public decimal decFreshQty { get; set; }

		/// <summary>
		/// The string starts empty rather than null; the bool and decimal assignments only restate
		/// their defaults.
		/// </summary>
		public FreshItemParamsDto()
		{
			strFreshItem = "";
			bFreshItem = false;
			bFreshWgt = false;
			decFreshAmt = 0;
			decFreshQty = 0;
		}
	}


	public interface IBaseAdditional
	{
		bool IsItemAdditionalProps { get; }

		bool IsItemAdditionalVipps { get; }

		IBaseAdditional GetAppSerByPageId(string pageId);

		IBaseAdditional GetAppSerByGridFlag(string gridFlag);
	}
}
