/*
 * Two outcomes with implicit values: Fail is 0, Success is 1.
 */
namespace FaceRecognition.Model
{
    /// <summary>
    /// 功能方法执行结果（默认值为失败）
    /// </summary>
    public enum FuncResultStatus
    {
        Fail,
        Success
    }
}
