/*
 * Dialog that polls a face-data function every three seconds and shows up to six returned faces as
 * picture buttons, keeping the selection across refreshes by FaceID. Load creates the function,
 * fetches once and starts the timer. Each fetch runs on a background thread and posts its result
 * to ShowFaces on the UI thread; the loading flag stops fetches from overlapping. Closing stops
 * the timer and sets IsCancel so that a late result is dropped.
 */
using FaceRecognition.Common;
using FaceRecognition.Func;
using FaceRecognition.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸选择窗体：定时从平台取最近识别到的人脸（最多六个），选中一个后确定
    /// </summary>
    public partial class FrmFace : Form
    {
        internal FrmFace()
        {
            InitializeComponent();
            picButtons = new PicButton[] { pic1, pic2, pic3, pic4, pic5, pic6 };
        }

        /// <summary>
        /// 窗体位置，为空时屏幕居中
        /// </summary>
        internal Point NewLocation { get; set; }

        /// <summary>
        /// 设置数据（平台登录后 Token 也存在这里）
        /// </summary>
        internal FaceSettingData SettingData { get; set; }

        /// <summary>
        /// 选中的人脸，未选择时为 null
        /// </summary>
        internal FaceData ResultData { get; private set; }

        private PicButton[] picButtons;

        /// <summary>
        /// 获取人脸数据功能块
        /// </summary>
        private FuncBase<List<FaceData>, VipAndSetData> func = null;

        /// <summary>
        /// 是否正在获取
        /// </summary>
        private bool loading = false;

        private void FrmFace_Load(object sender, EventArgs e)
        {
            // Point.Empty means no position was given, so the CenterScreen setting stays;
            // otherwise Manual is required for Location to take effect.
            if (NewLocation != Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = NewLocation;
            }
            func = FuncFactory.Create_Sta_FaceDataFunc(new VipAndSetData() { FaceSettingData = SettingData });
            // Without a function there is no fetching and no timer, so only Cancel is usable.
            if (func == null)
            {
                lbl_msg.Text = "接口未实现";
                return;
            }
            LoadFaces();
            timer_refresh.Enabled = true;
        }

        /// <summary>
        /// 后台获取人脸数据，完成后刷新界面
        /// </summary>
        private void LoadFaces()
        {
            // A timer tick that arrives while a fetch is still running is skipped instead of
            // starting a second thread.
            if (loading || func == null)
            {
                return;
            }
            loading = true;
            Thread th = new Thread(() =>
            {
                FuncResult<List<FaceData>> r = null;
                try
                {
                    r = func.Func(new VipAndSetData() { FaceSettingData = SettingData });
                }
                catch (Exception ex)
                {
                    LogWriter.WriteErrLog("FrmFace 获取人脸数据出错", ex);
                }
                try
                {
                    // Skips the UI update once the form is gone or closing, because BeginInvoke on
                    // a disposed form throws; the catch covers disposal between this check and the
                    // call.
                    if (this.Created && !this.IsDisposed && !func.IsCancel)
                    {
                        this.BeginInvoke(new Action<FuncResult<List<FaceData>>>(ShowFaces), r);
                    }
                }
                catch
                {
                }
                // Cleared after posting, even when the fetch failed, so the next tick can start a
                // new fetch.
                loading = false;
            });
            th.IsBackground = true;
            th.Start();
        }

        private void ShowFaces(FuncResult<List<FaceData>> r)
        {
            // A null result (the function threw) or a non-success status shows a message and
            // leaves the current faces on screen.
            if (r == null || r.Status != FuncResultStatus.Success)
            {
                lbl_msg.Text = r == null || string.IsNullOrEmpty(r.Msg) ? "获取人脸数据失败" : r.Msg;
                return;
            }
            List<FaceData> datas = r.Data ?? new List<FaceData>();
            lbl_msg.Text = datas.Count > 0 ? "请选择顾客人脸" : "暂无人脸数据";
            // 保留原来选中的人脸
            string selectedId = null;
            // Example: if the selected face moves from the second slot to the fourth, the fourth
            // button stays selected after the refresh.
            foreach (PicButton b in picButtons)
            {
                if (b.IsSelected && b.CurrentData != null)
                {
                    selectedId = b.CurrentData.FaceID;
                }
            }
            for (int i = 0; i < picButtons.Length; i++)
            {
                PicButton b = picButtons[i];
                if (i < datas.Count)
                {
                    b.CurrentData = datas[i];
                    b.MyImage = datas[i].Pic;
                    b.Text = datas[i].Pic == null ? datas[i].FaceID : string.Empty;
                    b.IsSelected = datas[i].FaceID == selectedId;
                    b.Visible = true;
                }
                else
                {
                    // Unused slots are cleared and hidden; with three faces, buttons four to six
                    // disappear.
                    b.CurrentData = null;
                    b.MyImage = null;
                    b.IsSelected = false;
                    b.Visible = false;
                }
                b.Invalidate();
            }
            // OK stays enabled only if the selected face is still among the new results.
            btnOK.Enabled = SelectedButton() != null;
        }

        private PicButton SelectedButton()
        {
            foreach (PicButton b in picButtons)
            {
                if (b.IsSelected && b.CurrentData != null)
                {
                    return b;
                }
            }
            return null;
        }

        private void pic_Click(object sender, EventArgs e)
        {
            foreach (PicButton b in picButtons)
            {
                b.IsSelected = b == sender;
                b.Invalidate();
            }
            btnOK.Enabled = SelectedButton() != null;
        }

        private void pic_DoubleClick(object sender, EventArgs e)
        {
            pic_Click(sender, e);
            // Selects and confirms in one step; btnOK_Click still returns early if the button
            // holds no data.
            btnOK_Click(sender, e);
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            LoadFaces();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            PicButton b = SelectedButton();
            if (b == null)
            {
                return;
            }
            ResultData = b.CurrentData;
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void FrmFace_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer_refresh.Enabled = false;
            if (func != null)
            {
                // An in-flight fetch checks this flag before posting, so its result is discarded.
                func.IsCancel = true;
            }
        }
    }
}
