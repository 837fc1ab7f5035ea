// Stand-in for Emgu.CV (OpenCV wrapper, not served by any registry): Emgu.CV.Structure.MCvScalar, a colour in B, G, R order.
namespace Emgu.CV.Structure
{
    public struct MCvScalar
    {
        public double V0;
        public double V1;
        public double V2;
        public double V3;

        public MCvScalar(double v0, double v1, double v2)
        {
            V0 = v0;
            V1 = v1;
            V2 = v2;
            V3 = 0;
        }
    }
}
