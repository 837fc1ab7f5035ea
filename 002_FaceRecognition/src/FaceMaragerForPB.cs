/*
 * Bridges a host caller, which passes plain strings and PB-suffixed data objects, to the
 * face-recognition settings, forms and function factory. The caller reads the setting key names,
 * passes delimited key/value strings to Init to get a FaceSettingDataPB, and then hands that
 * object back to OpenSetting, SelectFaceData, GetTotalData, GetTotalData_20 or RegisterVIP. Each
 * of those converts it into a FaceSettingData with ToFaceSettingData and runs a dialog or a
 * factory-created function. On success most of them copy the possibly updated settings back into
 * the caller's object with ToFaceSettingDataPB. Exceptions are caught and logged through
 * LogWriter, then reported through ErrMsg or an empty return value instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using FaceRecognition.Model;
using System.Windows.Forms;
using FaceRecognition.Func;
using FaceRecognition.Common;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别管理类
    /// </summary>
    public class FaceMaragerForPB
    {
        /// <summary>
        /// Holds no state, because the class has no fields; every method works only on its
        /// arguments, so one instance can serve any number of calls.
        /// </summary>
        public FaceMaragerForPB()
        {

        }


        /// <summary>
        /// 获取服务器设置键
        /// </summary>
        public string GetServerSettingKeys()
        {
            // Joins the server parameter names into one comma-separated string, for example names
            // A, B and C become "A,B,C"; an empty list gives an empty string, and an exception
            // returns whatever was appended before it.
            StringBuilder sb = new StringBuilder();
            try
            {
                List<string> sets = FaceSettingData.GetSystemParamName();
                foreach (var s in sets)
                {
                    sb.Append(s);
                    sb.Append(",");
                }
                if (sb.Length > 0)
                {
                    // Drops the trailing comma left by the loop; the length check keeps an empty
                    // list from calling Remove at index -1.
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("GetServerSettingKeys 方法出错:", ex);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 获取门店设置键
        /// </summary>
        public string GetBranchSettingKeys()
        {
            // Same joining as GetServerSettingKeys, but over the branch parameter names.
            StringBuilder sb = new StringBuilder();
            try
            {
                List<string> sets = FaceSettingData.GetBranchParamName();
                foreach (var s in sets)
                {
                    sb.Append(s);
                    sb.Append(",");
                }
                if (sb.Length > 0)
                {
                    sb.Remove(sb.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("GetBranchSettingKeys 方法出错:", ex);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 设置服务器和门店参数
        /// </summary>
        public FaceSettingDataPB Init(string serverSetting, string branchSetting)
        {
            FaceSettingDataPB ret = new FaceSettingDataPB();
            // ErrMsg starts as the failure text and is cleared only when ToFaceSettingDataPB runs,
            // so a null conversion result or an exception leaves the caller with the failure
            // message.
            ret.ErrMsg = "初设化失败";
            try
            {
                // Both inputs are merged into one dictionary and the first occurrence of a key
                // wins, so server values take precedence over branch values with the same key, and
                // a duplicate within one string keeps its first value.
                Dictionary<string, string> setting = new Dictionary<string, string>();
                // Character code 2 separates entries and code 3 separates a key from its value;
                // for example "Url"+(char)3+"x"+(char)2+"Acc"+(char)3+"y" yields Url=x and Acc=y.
                char char2 = (char)2;
                char char3 = (char)3;
                if (!string.IsNullOrEmpty(serverSetting))
                {
                    string[] sets = serverSetting.Split(char2);
                    if (sets != null && sets.Length > 0)
                    {
                        foreach (var s in sets)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                string[] param = s.Split(char3);
                                // An entry without exactly one code-3 separator is skipped, for
                                // example a bare key or a value that contains another code-3
                                // character.
                                if (param.Length == 2 && param[0] != null)
                                {
                                    // Keys are trimmed and blank keys are ignored; values pass
                                    // through SISString.TryString with an empty-string fallback.
                                    string key = param[0].Trim();
                                    if (!string.IsNullOrEmpty(key) && !setting.ContainsKey(key))
                                    {
                                        setting.Add(key, SISString.TryString(param[1], ""));
                                    }
                                }
                            }
                        }
                    }
                }
                // Branch entries are parsed the same way, but they only add keys the server string
                // did not already supply.
                if (!string.IsNullOrEmpty(branchSetting))
                {
                    string[] sets = branchSetting.Split(char2);
                    if (sets != null && sets.Length > 0)
                    {
                        foreach (var s in sets)
                        {
                            if (!string.IsNullOrEmpty(s))
                            {
                                string[] param = s.Split(char3);
                                if (param.Length == 2 && param[0] != null)
                                {
                                    string key = param[0].Trim();
                                    if (!string.IsNullOrEmpty(key) && !setting.ContainsKey(key))
                                    {
                                        setting.Add(key, SISString.TryString(param[1], ""));
                                    }
                                }
                            }
                        }
                    }
                }
                // Only a non-null conversion result is copied into the returned object, and that
                // copy also clears ErrMsg.
                FaceSettingData data = FaceSettingData.DicToSettingData(setting);
                if (data != null)
                {
                    ToFaceSettingDataPB(data, ret);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("Init 方法出错:", ex);
            }
            return ret;
        }

        /// <summary>
        /// 打开配置界面
        /// </summary>
        /// <param name="param">设置窗体的位置信息</param>
        /// <param name="settingData">已设置的数据</param>
        public string OpenSetting(PLInfoForPB param, FaceSettingDataPB settingData)
        {
            // Returns the dialog's ResultForPB only when the user closes it with OK; a cancel or
            // an exception gives an empty string.
            string ret = "";
            try
            {
                FaceSettingData newSettingData = new FaceSettingData();
                // The form works on a separate FaceSettingData built from the caller's object, and
                // this method never copies it back, so settingData is not written here.
                ToFaceSettingData(settingData, newSettingData);

                using (FrmSetting f = new FrmSetting())
                {
                    if (param != null)
                    {
                        // A width or height below 1 is taken as unknown and replaced by the
                        // primary screen size; the new value is written into the caller's param
                        // object.
                        if (param.Width < 1)
                        {
                            param.Width = Screen.PrimaryScreen.Bounds.Width;
                        }
                        if (param.Height < 1)
                        {
                            param.Height = Screen.PrimaryScreen.Bounds.Height;
                        }
                        System.Drawing.Point loc = System.Drawing.Point.Empty;
                        // Centres the form over the given rectangle: X=100, Width=800 and a
                        // 400-pixel-wide form give loc.X = 100 + (800-400)/2 = 300; a rectangle
                        // narrower than the form puts it left of X.
                        loc.X = param.X + (param.Width - f.Size.Width) / 2;
                        loc.Y = param.Y + (param.Height - f.Size.Height) / 2;
                        f.NewLocation = loc;
                    }
                    f.SettingData = newSettingData;
                    f.IsPB = true;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        ret = f.ResultForPB;
                    }
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("OpenSetting 方法出错:", ex);
            }
            return ret;
        }


        /// <summary>
        /// 选择人脸数据
        /// </summary>
        /// <param name="param">人脸识别窗口位置信息,可为null</param>
        /// <param name="settingData">设备参数配置</param>
        /// <returns>返回人脸数据</returns>
        public FaceDataPB SelectFaceData(PLInfoForPB param, FaceSettingDataPB settingData,bool isreg=false)
        {
            // DeviceType picks the capture form. The two micro-camera forms receive isreg but not
            // the position info, while the default FrmFace is positioned from param and does not
            // receive isreg.
            FaceDataPB ret = new FaceDataPB();
            try
            {
                FaceSettingData newSettingData = new FaceSettingData();
                ToFaceSettingData(settingData, newSettingData);
                if (newSettingData.DeviceType == DeviceType.microcamera)
                {
                    using (FrmMicroFace f = new FrmMicroFace())
                    {
                        f.Isreg = isreg;
                        f.SettingData = newSettingData;
                        f.ShowDialog();
                        FaceData fdata = f.ResultData;
                        // A non-null ResultData means a face was captured: the ID, the picture URL
                        // and the age (0 when absent) are returned, and the form's settings are
                        // copied back into the caller's settingData. A null result sets the
                        // no-face message instead and leaves settingData unchanged.
                        if (fdata != null)
                        {
                            ret.FaceID = fdata.FaceID;
                            ret.PicUrl = fdata.PicUrl;
                            ret.Age = fdata.Age.HasValue ? fdata.Age.Value : 0;
                            ret.ErrMsg = "";
                            ToFaceSettingDataPB(newSettingData, settingData);
                        }
                        else
                        {
                            ret.ErrMsg = "无人脸数据";
                        }
                    }
                }
                else if (newSettingData.DeviceType == DeviceType.microcameraV2)
                {
                    using (FrmMicroFaceV2 f = new FrmMicroFaceV2())
                    {
                        f.Isreg = isreg;
                        f.SettingData = newSettingData;
                        f.ShowDialog();
                        FaceData fdata = f.ResultData;
                        if (fdata != null)
                        {
                            ret.FaceID = fdata.FaceID;
                            ret.PicUrl = fdata.PicUrl;
                            ret.Age = fdata.Age.HasValue ? fdata.Age.Value : 0;
                            ret.ErrMsg = "";
                            ToFaceSettingDataPB(newSettingData, settingData);
                        }
                        else
                        {
                            ret.ErrMsg = "无人脸数据";
                        }
                    }
                }
                else if (newSettingData.DeviceType == DeviceType.WXFrog)
                {
                }
                else
                {
                    using (FrmFace f = new FrmFace())
                    {
                        
                        // Same centring as in OpenSetting, including writing the screen size back
                        // into param when a dimension is below 1.
                        if (param != null)
                        {
                            if (param.Width < 1)
                            {
                                param.Width = Screen.PrimaryScreen.Bounds.Width;
                            }
                            if (param.Height < 1)
                            {
                                param.Height = Screen.PrimaryScreen.Bounds.Height;
                            }
                            System.Drawing.Point loc = System.Drawing.Point.Empty;
                            loc.X = param.X + (param.Width - f.Size.Width) / 2;
                            loc.Y = param.Y + (param.Height - f.Size.Height) / 2;
                            f.NewLocation = loc;
                        }
                        f.SettingData = newSettingData;
                        
                        f.ShowDialog();
                        FaceData fdata = f.ResultData;
                        if (fdata != null)
                        {
                            ret.FaceID = fdata.FaceID;
                            ret.PicUrl = fdata.PicUrl;
                            ret.Age = fdata.Age.HasValue ? fdata.Age.Value : 0;
                            ret.ErrMsg = "";                            
                            ToFaceSettingDataPB(newSettingData,settingData);
                        }
                        else
                        {
                            ret.ErrMsg = "无人脸数据";
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                LogWriter.WriteErrLog("SelectFaceData 方法出错:",ex);
                // An exception anywhere, including inside a form, replaces any earlier message
                // with the recognition-failure text.
                ret.ErrMsg = "识别失败";
            }
            return ret;
        }

        /// <summary>
        /// 获取人脸统计数据
        /// </summary>
        public FaceTotalDataPB GetTotalData(FaceSettingDataPB settingData)
        {
            // Works like SelectFaceData's success path: the settings are converted, the factory
            // picks a statistics function by ModelType, and the results are copied field by field
            // into PB types.
            FaceTotalDataPB ret = new FaceTotalDataPB();
            try
            {
                FaceSettingData newSettingData = new FaceSettingData();
                ToFaceSettingData(settingData, newSettingData);

                FuncBase<FaceTotalData_Ex, VipAndSetData> func = FuncFactory.CreateTotalDataFunc(newSettingData.ModelType);
                // A null function means the factory has no statistics implementation for this
                // ModelType, and that is reported as the not-implemented message.
                if (func != null)
                {
                    // Only the settings are filled in the VipAndSetData input; VipData is left
                    // unset for statistics.
                    FuncResult<FaceTotalData_Ex> fResult = func.Func(
                        new VipAndSetData()
                        {
                            FaceSettingData = newSettingData
                        }
                    );
                    if (fResult.Status == FuncResultStatus.Success)
                    {
                        ret.ErrMsg = "";
                        ret.PeopleTotal = fResult.Data.PeopleTotal;
                        ret.FaceHoursData = fResult.Data.FaceHoursData;
                        // A missing sex count becomes 0 in the PB object.
                        ret.FaceSexDataPB = new FaceSexDataPB()
                        {
                            female = fResult.Data.FaceSexData.female.HasValue ? fResult.Data.FaceSexData.female.Value : 0,
                            male = fResult.Data.FaceSexData.male.HasValue ? fResult.Data.FaceSexData.male.Value : 0,
                            unknown = fResult.Data.FaceSexData.unknown.HasValue ? fResult.Data.FaceSexData.unknown.Value : 0
                        };
                        // The age array is built only when the list has entries, so a null or
                        // empty list leaves FaceAgeDataArr at its default. Each entry maps age to
                        // age_range and a null count to 0, in list order.
                        if (fResult.Data.FaceAgeDataList != null && fResult.Data.FaceAgeDataList.Count > 0)
                        {
                            FaceAgeDataPB[] faceAgeDataArr = new FaceAgeDataPB[fResult.Data.FaceAgeDataList.Count];
                            FaceAgeDataPB faceAgeData = null;
                            int i = 0;
                            foreach (FaceAgeData_Ex fa in fResult.Data.FaceAgeDataList)
                            {
                                faceAgeData = new FaceAgeDataPB();
                                faceAgeData.age_range = fa.age;
                                faceAgeData.count = fa.count.HasValue ? fa.count.Value : 0;
                                faceAgeDataArr[i] = faceAgeData;
                                i++;
                            }
                            ret.FaceAgeDataArr = faceAgeDataArr;
                        }
                        // Settings are copied back only on success.
                        ToFaceSettingDataPB(newSettingData, settingData);
                    }
                    else
                    {
                        // Prefers the function's own message and falls back to the generic failure
                        // text when that message is empty.
                        ret.ErrMsg = string.IsNullOrEmpty(fResult.Msg) ? "获取统计数据失败" : fResult.Msg;
                    }
                }
                else
                {
                    ret.ErrMsg = "接口未实现";
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("获取统计数据出错", ex);
                ret.ErrMsg = "获取统计数据失败";
            }
            return ret;
        }

        /// <summary>
        /// 2.0
        /// 获取人脸统计数据
        /// </summary>
        public void GetTotalData_20(FaceSettingDataPB settingData)
        {
            try
            {
                
                // Shows the statistics in FrmFaceTotal instead of returning them. First it checks
                // that the page, style and chart script files exist in the application base
                // directory; if any one is missing it shows a single message listing all of them
                // and returns without opening the form.
                bool b_index = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "index.html");
                bool b_css = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "style.css");
                bool b_echarts = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "echart4.min.js");
                bool b_facetotalmethod = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "FaceTotMethod.js");
                bool b_firstchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "firstChart.js");
                bool b_secondchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "secondChart.js");
                bool b_thirdchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "thirdChart.js");
                bool b_fourthchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "fourthChart.js");
                bool b_fifthchart = !System.IO.File.Exists(AppDomain.CurrentDomain.BaseDirectory + "fifthChart.js");


                if (b_index || b_css || b_echarts || b_facetotalmethod || b_firstchart || b_secondchart || b_thirdchart || b_fourthchart || b_fifthchart)
                {
                    System.Text.StringBuilder TipSb = new System.Text.StringBuilder();
                    TipSb.Append(AppDomain.CurrentDomain.BaseDirectory);
                    TipSb.Append("目录下缺少如下文件中的一个或几个:index.html、style.css、echart4.min.js、");
                    TipSb.Append("FaceTotMethod.js、firstChart.js、secondChart.js、thirdChart.js、fourthChart.js、fifthChart.js，请检查！");
                    System.Windows.Forms.MessageBox.Show(TipSb.ToString());
                    return;
                }

                FaceSettingData newSettingData = new FaceSettingData();
                ToFaceSettingData(settingData, newSettingData);
                
                FuncResult<FaceTotalData_Ex> fResult = new FuncResult<FaceTotalData_Ex>();

                // Unlike the other entry points, nothing is copied back into settingData after the
                // form closes.
                FrmFaceTotal f = new FrmFaceTotal(newSettingData);
                f.ShowDialog();


            }
            catch (Exception ex)
            {
                // Errors are only logged, because the method has no return value to carry them.
                LogWriter.WriteErrLog("获取统计数据出错", ex);
            }
        }

        /// <summary>
        /// 注册会员
        /// </summary>
        public FaceDataPB RegisterVIP(VipData vipData,FaceSettingDataPB settingData)
        {
            // Builds one VipAndSetData that serves both to pick the registration function and as
            // its input.
            FaceDataPB ret = new FaceDataPB();
            try
            {
                FaceSettingData newSettingData = new FaceSettingData();
                ToFaceSettingData(settingData, newSettingData);
                VipAndSetData vipAndSetData = new VipAndSetData()
                {
                    FaceSettingData = newSettingData,
                    VipData = vipData
                };

                FuncBase<FaceData, VipAndSetData> func = FuncFactory.Create_Sta_RegisterFunc(vipAndSetData);
                if (func != null)
                {
                    FuncResult<FaceData> fResult= func.Func(vipAndSetData);
                    // The call counts as failed when the status equals the enum's default value,
                    // the data is missing or the FaceID is empty; success needs a non-empty
                    // FaceID.
                    if (fResult == null || fResult.Status == default(FuncResultStatus) || fResult.Data == null || string.IsNullOrEmpty(fResult.Data.FaceID))
                    {
                        if (string.IsNullOrEmpty(fResult.Msg))
                        {
                            ret.ErrMsg = "注册会员失败";
                        }
                        else
                        {
                            ret.ErrMsg = fResult.Msg;
                        }
                    }
                    else
                    {
                        // Settings are copied back before FaceID is set; only FaceID and ErrMsg
                        // are filled in the result, while PicUrl and Age keep their defaults.
                        ToFaceSettingDataPB(newSettingData, settingData);
                        ret.FaceID = fResult.Data.FaceID;
                        ret.ErrMsg = "";
                    }
                }
                else
                {
                    ret.ErrMsg = "接口未实现";
                }
            }
            catch (Exception ex)
            {
                // Any exception gives the generic registration-failure text.
                ret.ErrMsg = "注册会员失败";
                LogWriter.WriteErrLog("RegisterVIP 方法出错:", ex);
            }
            return ret;
        }


        /// <summary>
        /// 辅助方法
        /// </summary>
        private void ToFaceSettingDataPB(FaceSettingData param, FaceSettingDataPB result)
        {
            // Copies every setting field to the PB object, writes the two enums as their integer
            // values, and clears ErrMsg; Init relies on that cleared ErrMsg as its success signal.
            result.Url = param.Url;
            result.Url2 = param.Url2;
            result.Acc = param.Acc;
            result.Pwd = param.Pwd;
            result.ShopId = param.ShopId;
            result.TimeSpace = param.TimeSpace;
            result.VipGroupId = param.VipGroupId;
            result.DeviceId = param.DeviceId;
            result.ModelType = (int)param.ModelType;
            result.DeviceType = (int)param.DeviceType;
            result.RnSignData = param.RnSignData;
            result.RsLigSignData = param.RsLigSignData;
            result.RsSignData = param.RsSignData;
            result.FaceSecret = param.FaceSecret;
            result.FaceKey = param.FaceKey;
            result.ErrMsg = "";
        }
        private void ToFaceSettingData(FaceSettingDataPB param,FaceSettingData result)
        {
            // Reverse copy from the caller's object. Unlike the other direction, it does not touch
            // any error field.
            result.Url = param.Url;
            result.Url2 = param.Url2;
            result.Acc = param.Acc;
            result.Pwd = param.Pwd;
            result.ShopId = param.ShopId;
            result.TimeSpace = param.TimeSpace;
            result.VipGroupId = param.VipGroupId;
            result.DeviceId = param.DeviceId;
            result.FaceKey = param.FaceKey;
            result.FaceSecret = param.FaceSecret;

            // Integer codes are checked with Enum.IsDefined. An undefined ModelType becomes
            // ModelType.NONE and an undefined DeviceType falls back to DeviceType.qiangji, which
            // SelectFaceData then handles with the default FrmFace.
            if (Enum.IsDefined(typeof(ModelType), param.ModelType))
            {
                result.ModelType = (ModelType)Enum.ToObject(typeof(ModelType), param.ModelType);
            }
            else
            {
                result.ModelType = ModelType.NONE;
            }
            if (Enum.IsDefined(typeof(DeviceType), param.DeviceType))
            {
                result.DeviceType = (DeviceType)Enum.ToObject(typeof(DeviceType), param.DeviceType);
            }
            else
            {
                result.DeviceType = DeviceType.qiangji;
            }
            result.RnSignData = param.RnSignData;
            result.RsLigSignData = param.RsLigSignData;
            result.RsSignData = param.RsSignData;
        }
        /// <summary>
        /// 注册硬件
        /// </summary>
        /// <param name="SettingData">设置参数</param>
        /// <returns>0：通信正常 -1：设备序列号  -2：企业号  -3：服务器域名 -100：注册失败 </returns>
        public static FuncResult<int> RegisterDevice(FaceSettingData SettingData)
        {
            // Static, and it takes FaceSettingData directly rather than the PB form. Status starts
            // as Fail and Data ends as -100 when an exception occurs before the SDK call returns,
            // along with the hardware-registration failure message.
            FuncResult<int> fResult = new FuncResult<int>();
            fResult.Status = FuncResultStatus.Fail;
            int sendState = -100;
            string sendMsg = string.Empty;

            try
            {
                RSFaceSDK_EX.FacePortalSDK facePort = new RSFaceSDK_EX.FacePortalSDK();

                // The SDK fills sendMsg by reference. Only a return code of 0 counts as success,
                // and the other codes listed in the summary are passed through in Data while
                // Status stays Fail.
                sendState = facePort.RegisterDevice(SettingData, ref sendMsg);

                if (sendState == 0)
                {
                    fResult.Status = FuncResultStatus.Success;
                }

                // The SDK message is returned on success and on failure alike.
                fResult.Msg = sendMsg;
            }
            catch (Exception ex)
            {
                fResult.Msg = "硬件注册失败";
                LogWriter.WriteErrLog("RegisterDevice 方法出错:", ex);
            }
            fResult.Data = sendState;
            return fResult;
        }        

    }
}
