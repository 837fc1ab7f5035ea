/*
 * Provides the shared sign-in step for the face platform function classes. It fills in the access
 * key, secret key and auth key and caches them on the settings object that every request later
 * reads.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using System;

namespace FaceRecognition.Func.DeepGlint
{
    /// <summary>
    /// 深网功能方法基类
    /// </summary>
    internal abstract class Dg_FuncBase<T> : FuncBase<T, VipAndSetData>
    {
        /// <summary>
        /// 深网登录
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        internal override FuncResult<bool> SignIn(VipAndSetData param)
        {
            FuncResult<bool> funcResult = new FuncResult<bool>();
            funcResult.Status = FuncResultStatus.Fail;
            funcResult.Data = false;
            try
            {
                DgTokenData tokenData = new DgTokenData();
                tokenData.access_key = "YOUR_DEEPGLINT_ACCESS_KEY";
                tokenData.secret_key = "YOUR_DEEPGLINT_SECRET_KEY";
                tokenData.authkey = "dp-auth-v0";

                // No request is sent here. Storing the token on FaceSettingData is what makes
                // later Func calls skip SignIn, because they check DgSignData for null first.
                param.FaceSettingData.DgSignData = tokenData;
                funcResult.Status = FuncResultStatus.Success;
                funcResult.Data = true;
            }
            catch (Exception ex)
            {
                funcResult.Msg = ex.Message;
            }

            return funcResult;
        }
    }
}
