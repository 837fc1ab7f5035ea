/*
 * Base for platform calls: each subclass implements SignIn and Func over a settings type S,
 * returning a FuncResult of T.
 */
using System;
using FaceRecognition.Model;

namespace FaceRecognition.Func
{
    internal abstract class FuncBase<T, S>
    {
        /// <summary>
        /// Both the read and the write lock isCancelLock, so threads see a whole, current value.
        /// </summary>
        internal bool IsCancel
        {
            get
            {
                lock (isCancelLock)
                {
                    return isCancel;
                }
            }
            set
            {
                lock (isCancelLock)
                {
                    isCancel = value;
                }
            }
        }

        protected object isCancelLock = new object();
        protected bool isCancel = false;

        internal abstract FuncResult<bool> SignIn(S param);

        internal abstract FuncResult<T> Func(S param);
    }
}
