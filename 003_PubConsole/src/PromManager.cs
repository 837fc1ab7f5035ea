/*
 * Provides calls for external systems that return a serialized ResultClass, where ErrorCode "1"
 * means success and "0" means failure. DESEncrypt escapes DES output for use in a URL. ElecPoster
 * checks that Init has set the shared SpContext parameters and that the product supports posters.
 * It then optionally stores a vertical position and opens or raises the poster window.
 */
using System;
using System.Windows.Forms;
using System.IO.Compression;
using System.Web;
using PubConsole;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Runtime.InteropServices.ComTypes;
using System.Timers;
using System.Diagnostics.Contracts;
using System.Collections.Concurrent;
using Microsoft.CSharp.RuntimeBinder;


namespace PubConsole
{
    /// <summary>
    /// 所有的外部系统集成接口调用类
    /// </summary>
    public partial class PromManager
    {
        public string DESEncrypt(string encryptStr)
        {
            // The encrypted text is escaped with Uri.EscapeDataString so it can sit inside a URL
            // without further encoding.
            return Uri.EscapeDataString(DES.Encrypt(encryptStr));
        }



        public string ElecPoster(string json)
        {
            ResultClass rs = new ResultClass();

            try
            {
                LogWriter.WriteLog($"电子海报接口", false);

                SpContext sc = SpContext.GetMcContext();

                // SParam stays null until Init has run; each early return skips the window logic.
                if (sc.SParam == null)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "请先调用类库函数Init初始化！";
                    LogWriter.WriteLog("请先调用类库函数Init初始化！", false);
                    return JsonConvert.SerializeObject(rs);
                }

                if (!sc.SParam.IsSupportEP)
                {
                    rs.ErrorCode = "0";
                    rs.ErrorMessage = "当前产品不支持电子海报！";
                    LogWriter.WriteLog(rs.ErrorMessage, false);
                    return JsonConvert.SerializeObject(rs);
                }
                
                

                #region 参数处理
                dynamic jData;
                string yPos;

                if (!string.IsNullOrEmpty(json))
                {
                    jData = JsonConvert.DeserializeObject<dynamic>(json);
                    // A missing yPos becomes empty, so the stored position only changes when the
                    // caller sends a non-empty value.
                    yPos = jData.yPos ?? string.Empty;

                    if (yPos.Length > 0)
                    {
                        sc.SParam.yPos = yPos.TryInt();
                    }
                }
                #endregion


                rs.ErrorCode = "1";
                rs.ErrorMessage = "";


                // Looks up an already open poster window by its title so a second form is not
                // created; a found window is shown and raised with its size and position kept.
                IntPtr hwnd = GFunc.FindWindow(null, "电子海报");

                if (hwnd != IntPtr.Zero)
                {
                    GFunc.ShowWindow(hwnd, 1);
                    GFunc.SetWindowPos(hwnd, 0, 0, 0, 0, 0, 0x0001 | 0x0002);
                }
                else
                {
                    new FrmElecPoster(sc).Show();
                }

                
                
            }
            catch (Exception ex)
            {
                // Any exception, including malformed JSON, is logged and returned as ErrorCode "0"
                // with its message.
                rs.ErrorCode = "0";
                rs.ErrorMessage = ex.Message;
                LogWriter.WriteErrLog(ex);
            }

            return JsonConvert.SerializeObject(rs);
        }
    }
}
