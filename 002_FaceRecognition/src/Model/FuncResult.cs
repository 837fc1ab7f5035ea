using System;

namespace FaceRecognition.Model
{
    /// <summary>
    /// 带回调函数的线程参数
    /// </summary>
    /// <typeparam name="T"></typeparam>
    /// <typeparam name="S"></typeparam>
    internal class FuncParamData<T, S>
    {
        /// <summary>
        /// 回调函数
        /// </summary>
        internal Action<T> CallBack = null;

        /// <summary>
        /// 参数
        /// </summary>
        internal S Param = default(S);

    }

    /// <summary>
    /// 返回消息类
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class FuncResult<T>
    {
        /// <summary>
        /// 返回值
        /// </summary>
        public FuncResultStatus Status { get; set; }

        /// <summary>
        /// 消息
        /// </summary>
        public string Msg { get; set; }

        /// <summary>
        /// 数据
        /// </summary>
        public T Data { get; set; }
    }
}
