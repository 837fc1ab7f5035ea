/*
 * Picks the platform-specific function object for statistics, member registration and face data
 * from the configured ModelType. It returns null for any platform not handled, so callers must
 * check for null.
 */
using FaceRecognition.Func.DeepGlint;
using FaceRecognition.Func.ReadSense;
using FaceRecognition.Func.Reconova;
using FaceRecognition.Func.Reconova.Register;
using FaceRecognition.Model;
using System.Collections.Generic;

namespace FaceRecognition.Func
{
    /// <summary>
    /// 功能块工厂
    /// </summary>
    internal static class FuncFactory
    {
        /// <summary>
        /// 创建获取统计数据功能块，未实现的平台返回 null
        /// </summary>
        internal static FuncBase<FaceTotalData_Ex, VipAndSetData> CreateTotalDataFunc(ModelType modelType)
        {
            // Only ReadSense has a statistics function; every other ModelType gets null.
            if (modelType == ModelType.ReadSense)
            {
                return new Rs_Sta_TotalDataFunc_20();
            }
            return null;
        }

        /// <summary>
        /// 创建注册会员功能块，未实现的平台返回 null
        /// </summary>
        internal static FuncBase<FaceData, VipAndSetData> Create_Sta_RegisterFunc(VipAndSetData param)
        {
            // Reads param.FaceSettingData directly, so param and its settings must not be null;
            // ReadSense has no registration function here.
            switch (param.FaceSettingData.ModelType)
            {
                case ModelType.DeepGlint:
                    return new Dg_RegisterFunc();
                case ModelType.Reconova:
                    return new RnRegisterFunc();
                default:
                    return null;
            }
        }

        /// <summary>
        /// 创建获取人脸数据功能块（ReadSense 设了备用地址时用 v1 接口），未实现的平台返回 null
        /// </summary>
        internal static FuncBase<List<FaceData>, VipAndSetData> Create_Sta_FaceDataFunc(VipAndSetData param)
        {
            switch (param.FaceSettingData.ModelType)
            {
                case ModelType.ReadSense:
                    // A backup address selects the v1 function. An empty Url2 or exactly "/"
                    // counts as unset, so Url2 "/" gives Rs_Sta_FaceDataFunc.
                    if (!string.IsNullOrEmpty(param.FaceSettingData.Url2) && param.FaceSettingData.Url2 != "/")
                    {
                        return new Rs_Lig_Sta_FaceDataFunc();
                    }
                    return new Rs_Sta_FaceDataFunc();
                case ModelType.Reconova:
                    return new RnFaceDataFunc();
                case ModelType.DeepGlint:
                    return new Dg_FaceDataFunc();
                default:
                    return null;
            }
        }
    }
}
