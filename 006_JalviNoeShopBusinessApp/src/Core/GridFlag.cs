/*
 * Three choices for how a lookup is keyed: none (0), page id (1) or grid flag (2).
 */
namespace JalviNo.eShop.BusinessApp.Core
{
	public enum GridFlag
	{
		None = 0,

		PageId = 1,

		GridFlag = 2
	}
}
