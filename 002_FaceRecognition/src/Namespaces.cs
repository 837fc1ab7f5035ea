// 仅在 using 中出现、本程序集未用到其类型的命名空间
namespace FaceRecognition.Service
{
}

namespace ZenvariaOrionDll.TradeServer
{
}

namespace OrionUIPortal
{
}
