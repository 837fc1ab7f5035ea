/*
 * Describes a print paper type: its id and name, a system-preset flag, an editable flag, a unit
 * string, and a width and height held in a PaperSize.
 */
namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
	public class PrintPaperDTO
	{
		public PrintPaperDTO()
		{
			// The size starts as an empty PaperSize, so its width and height read 0 instead of the
			// size being null.
			size = new PaperSize();
		}

		//id
		public string id { get; set; }

		//纸张名称
		public string name { get; set; }

		//系统预置不可删除
		public bool isSYS { get; set; }

		public PaperSize size { get; set; }

		public bool editable { get; set; }
		public string unit { get; set; }
	}

	public class PaperSize
	{
		public PaperSize()
		{
		}

		/// <summary>
		/// Sets both dimensions at once; e.g. new PaperSize(210, 297) gives width 210 and height
		/// 297.
		/// </summary>
		public PaperSize(decimal w, decimal h)
		{
			width = w;
			height = h;
		}

		public decimal width { get; set; }

		public decimal height { get; set; }
	}
}
