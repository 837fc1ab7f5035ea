using System.Collections.Generic;

namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// One recharge payment that may be split across several member cards through recharges.
    /// </summary>
    internal class FrogVipCharge
    {
        /// <summary>
        /// 充值支付金额
        /// </summary>
        public decimal real_amt { get; set; }

        /// <summary>
        /// 充值门店会员卡信息
        /// </summary>
        public List<FrogChargeInfo> recharges { get; set; }
    }

    /// <summary>
    /// 会员充值卡信息
    /// </summary>
    public class FrogChargeInfo
    {
        /// <summary>
        /// 门店会员卡号
        /// </summary>
        public string card_no { get; set; }

        /// <summary>
        /// 充值金额
        /// </summary>
        public decimal recharge_amt { get; set; }
    }

    /// <summary>
    /// 会员查询信息
    /// </summary>
    public class VipCommitModel
    {
        /// <summary>
        /// 会员卡号
        /// </summary>
        public string vip_no { get; set; }

        /// <summary>
        /// 会员卡名
        /// </summary>
        public string vip_name { get; set; }

        /// <summary>
        /// 会员累计消费金额
        /// </summary>
        public decimal vip_accnum { get; set; }

        /// <summary>
        /// 会员余额金额
        /// </summary>
        public decimal residual_amt { get; set; }

        /// <summary>
        /// 会员绑定的手机号
        /// </summary>
        public string mobile { get; set; }

        /// <summary>
        /// 会员节省金额标志
        /// </summary>
        public string saving_flag { get; set; }

        /// <summary>
        /// 会员账户激活标志
        /// </summary>
        public string acc_flag { get; set; }

        /// <summary>
        /// 卡券张数
        /// </summary>
        public int coupon_num { get; set; }

        /// <summary>
        /// 卡券列表
        /// </summary>
        public List<CouponInfo> coupons { get; set; }

        /// <summary>
        /// 已使用张数
        /// </summary>
        public int use_num { get; set; }
    }

    /// <summary>
    /// 返回的优惠券
    /// </summary>
    public class CouponsCommitModel
    {
        /// <summary>
        /// 流水号
        /// </summary>
        public string flow_no { get; set; }

        /// <summary>
        /// 优惠券列表
        /// </summary>
        public List<CouponInfo> coupons { get; set; }

        /// <summary>
        /// 优惠券张数
        /// </summary>
        public int coupon_num { get; set; }

        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal real_amt { get; set; }
    }

    /// <summary>
    /// 优惠券信息实体
    /// </summary>
    public class CouponInfo
    {
        /// <summary>
        /// 优惠券面额
        /// </summary>
        public decimal face_amt { get; set; }
        /// <summary>
        /// 优惠券标题
        /// </summary>
        public string desc_short { get; set; }
        /// <summary>
        /// 优惠券使用条件
        /// </summary>
        public string condition_use { get; set; }
        /// <summary>
        /// 优惠券有效期开始
        /// </summary>
        public string effect_date { get; set; }
        /// <summary>
        /// 优惠券有效期结束
        /// </summary>
        public string expire_date { get; set; }
        /// <summary>
        /// 优惠券描述
        /// </summary>
        public string desc_detail { get; set; }
    }

    /// <summary>
    /// 优惠券返回列表
    /// </summary>
    public class CouponListPB
    {
        /// <summary>
        /// 优惠券列表
        /// </summary>
        public List<CouponInfo> itemList { get; set; }
    }

    /// <summary>
    /// 添加优惠券
    /// </summary>
    public class CouponAddHelper
    {
        /// <summary>
        /// 添加优惠券
        /// </summary>
        /// <param name="listPB">列表对象</param>
        /// <param name="item">添加优惠券实体</param>
        /// <returns></returns>
        public CouponListPB AddItemList(CouponListPB listPB, CouponInfo item)
        {
            // Null-tolerant: nothing is added if any part is null, and the same list is returned
            // either way.
            if (listPB != null && listPB.itemList != null && item != null)
            {
                listPB.itemList.Add(item);
            }
            return listPB;
        }

        /// <summary>
        /// 获取优惠券数组
        /// </summary>
        /// <returns></returns>
        public CouponListPB GetNewInstance()
        {
            // Starts with an empty list so that AddItemList works on it.
            CouponListPB listPB = new CouponListPB();
            listPB.itemList = new List<CouponInfo>();
            return listPB;
        }

        /// <summary>
        /// 创建优惠券列表
        /// </summary>
        /// <param name="face_amt">面额</param>
        /// <param name="desc_short">简述</param>
        /// <param name="condition_use">使用条件</param>
        /// <param name="effect_date">开始时间</param>
        /// <param name="expire_date">结束时间</param>
        /// <param name="desc_detail">描述（优惠券的详情）</param>
        /// <returns></returns>
        public CouponInfo CreateCouponListData(decimal face_amt, string desc_short, string condition_use, string effect_date, string expire_date, string desc_detail)
        {
            // Copies the arguments as given, with no validation of the dates or the amount.
            CouponInfo newInfo = new CouponInfo();
            newInfo.face_amt = face_amt;
            newInfo.desc_short = desc_short;
            newInfo.condition_use = condition_use;
            newInfo.effect_date = effect_date;
            newInfo.expire_date = expire_date;
            newInfo.desc_detail = desc_detail;
            return newInfo;
        }
    }
}
