/*
 * Registers a member's picture with the face platform and returns the person ID the platform
 * assigns. Func signs in through the base class when no credentials are cached, builds a register
 * request that holds one image URL and the configured device ID as the repository ID, and posts it
 * with the cached credentials as headers. A FaceData is returned only when the reply carries a
 * non-empty PersonID; any other outcome leaves Status at Fail and explains the failure in Msg.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.DeepGlint;
using FaceRecognition.Model.DeepGlint.GET;
using FaceRecognition.Model.DeepGlint.POST;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace FaceRecognition.Func.DeepGlint
{
    /// <summary>
    /// 注册会员方法
    /// </summary>
    internal class Dg_RegisterFunc : Dg_FuncBase<FaceData>
    {
        internal override FuncResult<FaceData> Func(VipAndSetData param)
        {
            FuncResult<FaceData> funcResult = new FuncResult<FaceData>();
            funcResult.Status = FuncResultStatus.Fail;

            try
            {
                // Same cached sign-in rule as the other functions: SignIn runs only while
                // DgSignData is null.
                if (param.FaceSettingData.DgSignData == null)
                {
                    //先登录
                    FuncResult<bool> signinresult = SignIn(param);
                    if (!signinresult.Data)
                    {
                        funcResult.Msg = signinresult.Msg;
                        return funcResult;
                    }
                }

                #region 注册
                List<DgImagesModel> imagesList = new List<DgImagesModel>();
                DgImagesModel images = new DgImagesModel();

                // Exactly one image is sent, taken from the member's PicUrl; the same URL is
                // copied into the returned FaceData.
                images.URL = param.VipData.PicUrl;
                imagesList.Add(images);

                DgRegister model = new DgRegister();
                // The configured DeviceId is sent as the repository ID.
                model.RepoID = param.FaceSettingData.DeviceId;
                model.Name = "示例软件";
                model.Images = imagesList;

                //请求实体内容
                string reqstr = HttpClient.SerializeObject(model);
                
                //请求XML头部
                Dictionary<string, string> headDic = new Dictionary<string, string>();
                headDic.Add("access_key", param.FaceSettingData.DgSignData.access_key);
                headDic.Add("secret_key", param.FaceSettingData.DgSignData.secret_key);
                headDic.Add("authkey", param.FaceSettingData.DgSignData.authkey);

                StringBuilder url = new StringBuilder();
                url.Append(param.FaceSettingData.Url + "register/add");
                string resultStr = HttpClient.SendData(ModelType.DeepGlint,
                    url.ToString(),
                    reqstr, headDic, true);

                DgMainGet<DgRegisterRetInfo> getResult = HttpClient.DeserializeObject<DgMainGet<DgRegisterRetInfo>>(resultStr);

                #endregion

                if (getResult !=null)
                {
                    // Registration counts as successful only when the reply holds a non-empty
                    // PersonID; a null Data object throws here and ends up in the catch below.
                    if (getResult!=null && !string.IsNullOrEmpty(getResult.Data.PersonID))
                    {
                        FaceData faceData = new FaceData();
                        faceData.FaceID = getResult.Data.PersonID;
                        faceData.PicUrl = param.VipData.PicUrl;
                        faceData.Age = 0;
                        funcResult.Data = faceData;
                        // This is the only place where Status becomes Success.
                        funcResult.Status = FuncResultStatus.Success;
                    }
                    else
                    {
                        funcResult.Msg = "注册会员失败";
                    }
                }
                else
                {
                    funcResult.Msg = "未收到返回数据";
                }
            }
            catch (Exception ex)
            {
                // Exception text is appended to the failure message so the caller sees the cause.
                funcResult.Msg = "注册会员失败，" + ex.Message;
                LogWriter.WriteErrLog("注册会员出错", ex);
            }

            return funcResult;
        }
    }
}
