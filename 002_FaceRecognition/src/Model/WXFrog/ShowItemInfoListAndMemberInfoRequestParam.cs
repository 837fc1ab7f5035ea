namespace FaceRecognition.Model.WXFrog
{
    /// <summary>
    /// 商品列表及会员信息展示请求参数
    /// </summary>
    public class ShowItemInfoListAndMemberInfoRequestParam
    {
    }
}
