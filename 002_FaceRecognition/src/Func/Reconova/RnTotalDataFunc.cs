/*
 * Func never contacts the platform: it always returns a result with Status Fail and no data set,
 * while SignIn is inherited unchanged.
 */
using System;
using FaceRecognition.Model;

namespace FaceRecognition.Func.Reconova
{
    internal class RnTotalDataFunc : RnFuncBase<FaceTotalData>
    {
        internal override FuncResult<FaceTotalData> Func(VipAndSetData param)
        {
            FuncResult<FaceTotalData> funcResult = new FuncResult<FaceTotalData>();
            funcResult.Status = FuncResultStatus.Fail;
            return funcResult;
        }
    }
}
