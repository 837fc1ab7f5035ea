namespace JalviNo.eShop.BaseLib.Toolkit
{
    /// <summary>
    /// 圆角半径
    /// </summary>
    public class CornerRadius
    {
        public CornerRadius(int radius)
        {
            Radius = radius;
        }

        public int Radius { get; private set; }
    }
}
