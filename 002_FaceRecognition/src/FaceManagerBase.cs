/*
 * Provides the base for device manager classes: every virtual device operation here returns a
 * failed result carrying the fixed not-implemented message, so a subclass overrides only the
 * operations its device supports. Each operation comes in two forms, one returning MainRefMsg<T>
 * and a PB form returning MainRefMsgForPB. Static delegate fields and FSettingData are shared by
 * every instance and every subclass. GetSettingKeys and GetInitKeys turn the parameter name lists
 * from FaceInitInfoForPB into comma-joined strings. The serial port members form a small state
 * machine: assign PortData first, then call Open, which builds and opens sPort and sets isOpened,
 * and Close disposes sPort and clears the flag.
 */
using System;
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;
using FaceRecognition.Service;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Net.Sockets;

namespace FaceRecognition
{
    /// <summary>
    /// Operations that a subclass does not override report failure through status = false rather
    /// than throwing, so callers check the returned status instead of catching exceptions; the
    /// static handlers above are not per instance, and assigning one replaces it for all managers.
    /// </summary>
    public class FaceManagerBase
    {
        /// <summary>
        /// 加载设置信息外部扩展事件
        /// </summary>
        public static Func<List<string>, Dictionary<string, string>> LoadSettingHandler;

        /// <summary>
        /// 保存设置信息外部扩展事件
        /// </summary>
        public static Func<Dictionary<string, string>, bool> SaveSettingHandler;

        /// <summary>
        /// 加载初始化信息外部扩展事件
        /// </summary>
        public static Func<List<string>, Dictionary<string, string>> LoadInitDataHandler;

        /// <summary>
        /// 识别完成后，外部使用的事件，主要机型。
        /// </summary>
        public static Action<string> OpenIdOrFaceCodeHandler;

        /// <summary>
        /// 设置数据
        /// </summary>
        internal static DeviceSettingData FSettingData { get; set; }

        /// <summary>
        /// 发送串口数据
        /// </summary>
        /// <param name="data"></param>
        /// <param name="portName"></param>
        /// <param name="baudRate"></param>
        /// <param name="parity"></param>
        /// <param name="dataBits"></param>
        /// <param name="stopBits"></param>
        public virtual string SendSerialData(string data, string portName, int baudRate, Parity parity, int dataBits, StopBits stopBits)
        {
            // The default returns the message as a plain string, the same type a real
            // implementation would return, so a caller can only tell it apart by comparing the
            // text.
            return "接口未实现";
        }

        /// <summary>
        /// 重置设置参数
        /// </summary>
        public virtual string ReSetSettingData()
        {
            return "接口未实现";
        }

        /// <summary>
        /// 状态：刷卡初始化服务器会话时使用的值
        /// </summary>
        public virtual string FaceDeviceName
        {
            get 
            {
                return "接口未实现";
            }
        }

        /// <summary>
        /// 状态：刷卡初始化服务器会话时使用的值
        /// </summary>
        public virtual ModelTypeNew FaceDeviceType
        {
            get
            {
                // NONE is what every manager reports until a subclass overrides this property with
                // its actual device type.
                return ModelTypeNew.NONE;
            }
        }
        /// <summary>
        /// 状态：取得服务器会话所需要的参数
        /// </summary>
        /// <returns></returns>
        /// 增加可以向pb传递可用的服务器设置信息
        public virtual string GetServerSettingKeys()
        {
            return "接口未实现";
        }

        /// <summary>
        /// 打开刷卡器设置界面
        /// </summary>
        public static void OpenSetting()
        {
            // ShowDialog is modal, so the calling thread blocks until the form closes; this static
            // overload returns nothing, unlike the instance OpenSetting(string) further down,
            // which hands back the dialog's result.
            FrmSettingFrog frmSet = new FrmSettingFrog();
            frmSet.ShowDialog();
        }

        #region 机器接口

        /// <summary>
        /// 状态：刷卡初始化服务器会话
        /// </summary>
        public virtual MainRefMsg<ServerRefModel> Init()
        {
            // Init writes its message to Msg and leaves the result's data at its default value.
            var result = new MainRefMsg<ServerRefModel>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #region 清除机器

        /// <summary>
        ///清除机器上的所有数据
        /// </summary>
        public virtual MainRefMsg<string> ClearData()
        {
            // This default writes the message to MsgData, whereas Init, VipQuery, ClearVipData and
            // the later defaults write it to Msg, so a caller has to check the field that matches
            // the operation.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        #endregion

        #region 指定商品提交

        /// <summary>
        /// 状态：根据指定的商品类型，提交商品消费记录
        /// </summary>
        public virtual MainRefMsg<string> ItemCommit(FrogModelMain<FrogItemData> Data)
        {
            // The three ItemCommit overloads differ only in their payload type, and the compiler
            // picks one from the argument's compile-time type, so a subclass must override each
            // overload it wants to handle.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：根据指定的商品类型，提交商品消费记录
        /// </summary>
        public virtual MainRefMsg<string> ItemCommit(FrogModelMain_Ex<FrogItemData> Data)
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：根据指定的商品类型，提交商品消费记录
        /// </summary>
        public virtual MainRefMsg<string> ItemCommit(FrogModelMain<ShowItemInfoListAndMemberInfoRequestParam> Data)
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }
        #endregion

        #region 会员认证

        /// <summary>
        /// 状态：vip数据的刷卡获取
        /// </summary>
        /// <returns></returns>
        public virtual MainRefMsg<string> VipIdentify(string channel = "")
        {
            // channel is passed through to overrides unchanged; the base ignores it.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：vip数据的查询
        /// </summary>
        public virtual MainRefMsg<ServerRefModel> VipQuery()
        {
            var result = new MainRefMsg<ServerRefModel>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        #endregion

        #region 会员创建

        /// <summary>
        /// 状态：vip数据的提交
        /// </summary>
        public virtual MainRefMsg<string> VipCommit(VipCommitModel CommitModel)
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        #endregion

        #region 刷卡付款

        /// <summary>
        /// 状态：付款码的刷卡获取
        /// </summary>
        public virtual MainRefMsg<string> PayIdentity(int PayMode = 1, string channel = "")
        {
            // Optional parameter defaults are taken from the declaration the caller compiles
            // against, so a call through a FaceManagerBase reference always supplies 1 and an
            // empty string, even if an override declares different defaults.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：付款码的查询
        /// </summary>
        public virtual MainRefMsg<string> PayQuery()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        #endregion

        #region 会员充值

        /// <summary>
        /// 会员充值
        /// </summary>
        public virtual MainRefMsg<string> VipCharge(FrogChargeInfo Data)
        {
            // VipCharge writes its message to MsgData, like ItemCommit and PayIdentity.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.MsgData = "接口未实现";
            return result;
        }

        #endregion

        #region 清除会员数据
        /// <summary>
        ///清除机器上的会员数据
        /// </summary>
        public virtual MainRefMsg<string> ClearVipData()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 清除查继列表数据

        /// <summary>
        /// 清除查继列表数据
        /// </summary>
        public virtual MainRefMsg<string> ClearListData()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region Vip禁用

        /// <summary>
        /// Vip禁用
        /// </summary>
        public virtual MainRefMsg<string> FaceDisable()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #endregion

        #region 扩展接口

        #region 公共
        /// <summary>
        /// The default body does nothing and returns nothing, so a caller gets no signal that the
        /// update was skipped on a manager that does not override it.
        /// </summary>
        public virtual void UpdateAPK(string Path,string ApkVersion)
        {


        }

        /// <summary>
        /// 优惠券提交
        /// </summary>
        public virtual MainRefMsg<string> CouponsCommit(CouponsCommitModel CommitModel)
        {
            // From here on, the non-PB defaults write their message to Msg.
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 通用(机器类型)

        /// <summary>
        /// 手机机台启用
        /// </summary>
        public virtual MainRefMsg<string> PhoneQueryOpen()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        /// <summary>
        /// 手机机台禁用
        /// </summary>
        public virtual MainRefMsg<string> PhoneQueryClose()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        #endregion

        #region 二维码专用

        /// <summary>
        /// 二维码清除本地码
        /// </summary>
        public virtual MainRefMsg<string> FaceCodeClean()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        /// <summary>
        /// 魔蜻平台取消预存订单
        /// </summary>
        public virtual MainRefMsg<string> DragonflyCancel()
        {
            var result = new MainRefMsg<string>();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        #endregion

        #endregion


        #region 动态静态库取得settingKeys和initKeys接口


        /// <summary>
        /// 获取设置参数的参数名
        /// </summary>
        public virtual string GetSettingKeys()
        {
            // Names are appended with a trailing comma each, and the last comma is then removed;
            // for names ["A","B"] the builder holds "A,B," and the result is "A,B".
            StringBuilder retvalue = new StringBuilder();
            try
            {
                List<string> paramNames = FaceInitInfoForPB.GetSettingParamName();

                foreach (var paramName in paramNames)
                {
                    retvalue.Append(paramName);
                    retvalue.Append(",");
                }
                // The length check skips the removal when the list is empty, since Remove(-1, 1)
                // would throw; an empty list therefore yields an empty string.
                if (retvalue.Length > 0)
                {
                    retvalue.Remove(retvalue.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                // The exception is logged but not rethrown, and the method returns whatever the
                // builder holds at that point, so a failure usually looks like an empty key list.
                LogWriter.WriteErrLog("GetSettingKeys 方法出错:", ex);
            }

            return retvalue.ToString();
        }
        /// <summary>
        /// 获取初始化参数的参数名
        /// </summary>
        public virtual string GetInitKeys()
        {
            // Same joining logic as GetSettingKeys, but over the names from GetFrogParamName; an
            // empty list gives an empty string, and on error the exception is logged and the
            // partial text is returned.
            StringBuilder retvalue = new StringBuilder();
            try
            {
                List<string> paramNames = FaceInitInfoForPB.GetFrogParamName();

                foreach (var paramName in paramNames)
                {
                    retvalue.Append(paramName);
                    retvalue.Append(",");
                }
                if (retvalue.Length > 0)
                {
                    retvalue.Remove(retvalue.Length - 1, 1);
                }
            }
            catch (Exception ex)
            {
                LogWriter.WriteErrLog("GetInitKeys 方法出错:", ex);
            }

            return retvalue.ToString();
        }

        #region 增加pb接口的数据

        /// <summary>
        /// 状态：刷卡初始化服务器会话
        /// </summary>
        public virtual MainRefMsgForPB InitPB(string initMsg)
        {
            // Every PB default writes its message to Msg and sets status to false, regardless of
            // which MainRefMsg field the non-PB counterpart uses.
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #region 清除机器

        /// <summary>
        ///清除机器上的所有数据
        /// </summary>
        public virtual MainRefMsgForPB ClearDataPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 指定商品提交

        /// <summary>
        /// 状态：根据指定的商品类型，提交商品消费记录
        /// </summary>
        public virtual MainRefMsgForPB ItemCommitPB(FrogModelMainForPB Data, FrogItemListPB pbList)
        {
            // The PB form takes the item list as a separate FrogItemListPB argument alongside the
            // main model, instead of a generic payload type.
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 会员认证

        /// <summary>
        /// 状态：vip数据的刷卡获取
        /// </summary>
        /// <returns></returns>
        public virtual MainRefMsgForPB VipIdentifyPB(string channel = "")
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：vip数据的查询
        /// </summary>
        public virtual MainRefMsgForPB VipQueryPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 会员创建

        /// <summary>
        /// 状态：vip数据的提交
        /// </summary>
        public virtual MainRefMsgForPB VipCommitPB(VipCommitModel CommitModel, CouponListPB pbList)
        {
            // CouponListPB travels as its own argument next to the commit model; the base ignores
            // both.
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 刷卡付款

        /// <summary>
        /// 状态：付款码的刷卡获取
        /// </summary>
        public virtual MainRefMsgForPB PayIdentityPB(int PayMode = 1, string channel = "")
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        /// <summary>
        /// 状态：付款码的查询
        /// </summary>
        public virtual MainRefMsgForPB PayQueryPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 清除会员数据
        /// <summary>
        ///清除机器上的会员数据
        /// </summary>
        public virtual MainRefMsgForPB ClearVipDataPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 清除查继列表数据

        /// <summary>
        /// 清除查继列表数据
        /// </summary>
        public virtual MainRefMsgForPB ClearListDataPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region Vip禁用

        /// <summary>
        /// Vip禁用
        /// </summary>
        public virtual MainRefMsgForPB FaceDisablePB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 会员充值

        /// <summary>
        /// 会员充值
        /// </summary>
        public virtual MainRefMsgForPB VipChargePB(FrogChargeInfo Data)
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }

        #endregion

        #region 设置打开设置窗口的接口
        /// <summary>
        /// The instance overload marks the dialog as called from PB and passes settingData in
        /// before ShowDialog, because the modal call returns only after the form has closed and the
        /// form could not see later assignments.
        /// </summary>
        public string OpenSetting(string settingData)
        {
            // The incoming settings text is written to the log before the form is created.
            FaceRecognition.Common.LogWriter.WriteLog("OpenSetting:" + settingData, false);
            FrmSettingFrog frmSet = new FrmSettingFrog();
            frmSet.isPBCalling = true;
            frmSet.settingDataForPB = settingData;
            
            frmSet.ShowDialog();
            // ResultForPB is read after the dialog has closed, so it holds whatever value the form
            // set while it was open.
            return frmSet.ResultForPB;
        }
        #endregion

        #region 增加机台启用的接口
        /// <summary>
        /// 手机机台启用
        /// </summary>
        public virtual MainRefMsgForPB PhoneQueryOpenPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        /// <summary>
        /// 手机机台禁用
        /// </summary>
        public virtual MainRefMsgForPB PhoneQueryClosePB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        #endregion

        #region 增加二维码专用
        /// <summary>
        /// 二维码清除状态
        /// </summary>
        /// <returns></returns>
        public virtual MainRefMsgForPB FaceCodeCleanPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        /// <summary>
        /// 二维码查询状态
        /// </summary>
        /// <returns></returns>
        public virtual MainRefMsgForPB FaceCodeQueryPB()
        {
            // FaceCodeQueryPB exists only in PB form; this class has no matching non-PB query
            // method.
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
     


        /// <summary>
        /// 魔蜻平台取消预存订单
        /// </summary>
        public virtual MainRefMsgForPB DragonflyCancelPB()
        {
            var result = new MainRefMsgForPB();
            result.status = false;
            result.Msg = "接口未实现";
            return result;
        }
        #endregion


        #endregion

        #endregion

        #region 端口控制

        /// <summary>
        /// 状态：端口配置参数
        /// </summary>
        protected PortData _portData = null;

        /// <summary>
        /// 状态：端口数据
        /// </summary>
        public PortData PortData
        {
            // Assigning new port settings does not touch an open port; Open ignores them while
            // isOpened is true, so they take effect only after Close and a new Open.
            set
            { this._portData = value; }
            get { return this._portData; }
        }

        /// <summary>
        /// 状态：指示端口是否打开的
        /// </summary>
        protected bool isOpened = false;

        /// <summary>
        /// 指示端口是否已经被打开
        /// </summary>
        public bool IsOpened
        {
            // Within this class, isOpened is set by a successful Open and cleared by Close;
            // subclasses can also change it because the field is protected.
            get { return this.isOpened; }
        }

        /// <summary>
        /// 状态：串口
        /// </summary>
        protected SerialPort sPort = null;

        /// <summary>
        /// 打开一个串口
        /// </summary>
        /// <returns>返回数据指示是否已经成功打开串口</returns>
        virtual public bool Open()
        {
            // The result is true whenever no exception escapes, including when the port is already
            // open or _portData is null and nothing is opened; it is false only when creating or
            // opening the port throws.
            bool returnvalue = false;
            try
            {
                // The null check on _portData means Open does nothing until PortData has been
                // assigned.
                if (!isOpened && this._portData != null)
                {
                    try
                    {
                        // Any earlier SerialPort instance, for example one left behind by a failed
                        // Open, is closed and disposed first, and errors from that cleanup are
                        // discarded so they do not block the new attempt.
                        if(sPort!=null)
                        {
                            sPort.Close();
                            sPort.Dispose();
                        }
                       
                    }
                    catch(Exception)
                    {
                        
                    }
                    
                    // SerialPort rejects StopBits.None with an ArgumentOutOfRangeException, so it
                    // is replaced with One; the change is written back into the shared PortData
                    // object, so later reads of PortData see One.
                    if (_portData.StopBits == StopBits.None)
                    {
                        _portData.StopBits = StopBits.One;
                    }
                    sPort = new System.IO.Ports.SerialPort(_portData.PortName, _portData.BaudRate, _portData.Parity, _portData.DataBits, _portData.StopBits);
                    // Timeouts are in milliseconds: a read that waits more than 5 seconds, or a
                    // write that waits more than 2 seconds, throws a TimeoutException to the
                    // caller of that read or write.
                    sPort.ReadTimeout = 5000;
                    sPort.WriteTimeout = 2000;
                    sPort.Open();
                    // The flag is set only after sPort.Open succeeds; if Open throws, isOpened
                    // stays false and sPort keeps the unopened instance until the next attempt
                    // disposes it.
                    isOpened = true;
                }
                returnvalue = true;
            }
            catch (Exception ex)
            {
                // The failure is logged and reported only through the false return value.
                LogWriter.WriteErrLog("执行[FaceManagerBase.Open]时出错", ex);
            }

            return returnvalue;
        }

        /// <summary>
        /// 关闭已经打开的串口
        /// </summary>
        virtual public void Close()
        {
            try
            {
                // The flag is cleared and sPort set to null only after Close and Dispose both
                // complete; if either throws, isOpened stays true and the instance is kept, so a
                // following Open skips reopening.
                if (sPort != null)
                {
                    sPort.Close();
                    sPort.Dispose();
                    isOpened = false;
                    sPort = null;
                }
            }
            catch (Exception ex)
            {
                // Errors from closing are logged and not rethrown, so Close never reports failure
                // to its caller.
                LogWriter.WriteErrLog("执行[FaceManagerBase.Close]时出错", ex);
            }
        }
        #endregion
    }
}
