namespace JalviNo.eShop.BusinessApp.Core
{
   public interface IGetGrandData
    {
        /// <summary>
        /// 大中商品分类
        /// </summary>
        string iten_clsno1 { get; set; }
        /// <summary>
        /// 中分类商品
        /// </summary>
        string item_clsno2 { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        string item_brand { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        string item_brand1 { get; set; }
        /// <summary>
        /// 品牌1
        /// </summary>
        string item_brand2 { get; set; }

    }
}
