/*
 * Shows today's statistics in a WebBrowser page. On load it navigates to index.html in the
 * application folder and, at the same time, fetches the data on a background thread. docCompleted
 * is set by the page and totalJson by the UI-thread callback. ShowInPage runs after each of these,
 * so whichever finishes last passes the JSON to the page script showFaceTotal. Refresh repeats
 * only the fetch, since the page stays loaded.
 */
using FaceRecognition.Common;
using FaceRecognition.Func;
using FaceRecognition.Model;
using System;
using System.Threading;
using System.Windows.Forms;

namespace FaceRecognition
{
    /// <summary>
    /// 客流统计 2.0 窗体：index.html（echarts 图表）显示平台的今日统计数据
    /// </summary>
    public partial class FrmFaceTotal : Form
    {
        /// <summary>
        /// 设置数据
        /// </summary>
        private FaceSettingData settingData;

        /// <summary>
        /// 已取得的统计数据 json，页面加载完成后传给页面
        /// </summary>
        private string totalJson = null;

        /// <summary>
        /// 页面是否加载完成
        /// </summary>
        private bool docCompleted = false;

        internal FrmFaceTotal(FaceSettingData settingData)
        {
            InitializeComponent();
            this.settingData = settingData;
        }

        private void FrmFaceTotal_Load(object sender, EventArgs e)
        {
            web_total.Navigate(new Uri(AppDomain.CurrentDomain.BaseDirectory + "index.html"));
            LoadTotal();
        }

        /// <summary>
        /// 后台获取统计数据
        /// </summary>
        private void LoadTotal()
        {
            FuncBase<FaceTotalData_Ex, VipAndSetData> func = FuncFactory.CreateTotalDataFunc(settingData.ModelType);
            // The factory returns null for platforms without a statistics function; then only a
            // message is shown and no thread starts.
            if (func == null)
            {
                lbl_msg.Text = "接口未实现";
                return;
            }
            lbl_msg.Text = "正在获取统计数据...";
            Thread th = new Thread(() =>
            {
                FuncResult<FaceTotalData_Ex> r = null;
                try
                {
                    r = func.Func(new VipAndSetData() { FaceSettingData = settingData });
                }
                catch (Exception ex)
                {
                    // A thrown exception is logged and r stays null, which ShowTotal reports as a
                    // failure instead of leaving the label on the loading text.
                    LogWriter.WriteErrLog("FrmFaceTotal 获取统计数据出错", ex);
                }
                try
                {
                    // The form may have been closed while the request ran. BeginInvoke needs a
                    // live handle, and the empty catch covers a close between this check and the
                    // call.
                    if (this.Created && !this.IsDisposed)
                    {
                        this.BeginInvoke(new Action<FuncResult<FaceTotalData_Ex>>(ShowTotal), r);
                    }
                }
                catch
                {
                }
            });
            // A background thread does not keep the process running if the application exits
            // during a request.
            th.IsBackground = true;
            th.Start();
        }

        private void ShowTotal(FuncResult<FaceTotalData_Ex> r)
        {
            if (r == null || r.Status != FuncResultStatus.Success)
            {
                // On failure totalJson is left as it was, so a failed refresh keeps the earlier
                // figures on the page.
                lbl_msg.Text = r == null || string.IsNullOrEmpty(r.Msg) ? "获取统计数据失败" : r.Msg;
                return;
            }
            totalJson = HttpClient.SerializeObject(r.Data);
            lbl_msg.Text = "数据更新时间 " + DateTime.Now.ToString("HH:mm:ss");
            ShowInPage();
        }

        /// <summary>
        /// 数据和页面都就绪后调用页面的 showFaceTotal
        /// </summary>
        private void ShowInPage()
        {
            if (docCompleted && totalJson != null && web_total.Document != null)
            {
                web_total.Document.InvokeScript("showFaceTotal", new object[] { totalJson });
            }
        }

        private void web_total_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            docCompleted = true;
            ShowInPage();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            LoadTotal();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
