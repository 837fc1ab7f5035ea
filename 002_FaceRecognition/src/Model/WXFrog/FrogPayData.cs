/*
 * Order data shapes, plus a helper that builds item lists in steps. GetNewInstance creates a
 * holder with an empty list, CreateSellListData builds one FrogItemInfo, and AddItemList appends
 * it to the holder. FrogItemData groups items with whole-order totals. Amounts are decimals and
 * are never computed here, so totals and line money come from the caller.
 */
using System.Collections.Generic;

namespace FaceRecognition.Model.WXFrog
{
    public class FaceVipData
    {
        /// <summary>
        /// 超级金支付通道
        /// </summary>
        public string spay_channel { get; set; }
    }

    /// <summary>
    /// 人脸支付
    /// </summary>
    public class FacePayData
    {
        /// <summary>
        /// 0否1是
        /// </summary>
        public int face_enable { get; set; }
        /// <summary>
        /// 超级金支付通道
        /// </summary>
        public string spay_channel { get; set; }
    }

    /// <summary>
    /// real_amt and promotion_amt are not derived from items. Nothing here checks them against the
    /// sum of sale_money.
    /// </summary>
    public class FrogItemData
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }
        /// <summary>
        /// 整单实际支付金额
        /// </summary>
        public decimal real_amt { get; set; }
        /// <summary>
        /// 整单促销优惠金额
        /// </summary>
        public decimal promotion_amt { get; set; }
        /// <summary>
        /// 商品列表
        /// </summary>
        public List<FrogItemInfo> items { get; set; }
    }

    /// <summary>
    /// 商品实体
    /// </summary>
    public class FrogItemInfo
    {
        /// <summary>
        /// 门店商品编码
        /// </summary>
        public int com_no { get; set; }
        /// <summary>
        /// 门店条码
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string item_name { get; set; }
        /// <summary>
        /// 商品零售价
        /// </summary>
        public decimal sale_price { get; set; }
        /// <summary>
        /// 销售数量
        /// </summary>
        public decimal sale_qty { get; set; }
        /// <summary>
        /// 销售金额
        /// </summary>
        public decimal sale_money { get; set; }
    }

    /// <summary>
    /// A holder that gets a ready empty list only when made through ItemAddHelper.GetNewInstance. A
    /// plain new FrogItemListPB has a null list.
    /// </summary>
    public class FrogItemListPB
    {
        public List<FrogItemInfo> itemList { get; set; }
    }

    public class ItemAddHelper
    {
        /// <summary>
        /// Does nothing when the holder, its list or the item is null, and returns the same holder
        /// in every case, or null if null was passed. An item is skipped without any error. The
        /// same item can be added twice.
        /// </summary>
        public FrogItemListPB AddItemList(FrogItemListPB listPB, FrogItemInfo item)
        {
            if (listPB != null && listPB.itemList != null && item != null)
            {
                listPB.itemList.Add(item);
            }
            return listPB;
        }

        /// <summary>
        /// Each call returns a new holder with its own empty list, so AddItemList on it always
        /// appends.
        /// </summary>
        public FrogItemListPB GetNewInstance()
        {
            FrogItemListPB listPB = new FrogItemListPB();
            listPB.itemList = new List<FrogItemInfo>();
            return listPB;
        }

        /// <summary>
        /// Copies the arguments unchanged, with no check that sale_money equals sale_price times
        /// sale_qty. For example, a 2.50 price with quantity 3 needs the caller to pass 7.50.
        /// </summary>
        public FrogItemInfo CreateSellListData(int com_no, string item_no, string item_name, decimal sale_price, decimal sale_qty, decimal sale_money)
        {
            FrogItemInfo newInfo = new FrogItemInfo();
            newInfo.com_no = com_no;
            newInfo.item_no = item_no;
            newInfo.item_name = item_name;
            newInfo.sale_price = sale_price;
            newInfo.sale_qty = sale_qty;
            newInfo.sale_money = sale_money;
            return newInfo;
        }
    }
}
