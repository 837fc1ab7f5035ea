/*
 * Edits face-recognition settings in a dialog. Platform fields are shown read-only, while the
 * device and shop fields are loaded from SettingData, read back into a key/value dictionary and
 * written into SettingData by both Register and Save. Register calls device registration at once
 * with the edited values and shows its message in green or red. Save closes with OK and, when IsPB
 * is set, also flattens the branch settings into ResultForPB for the PB caller.
 */
using FaceRecognition.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace FaceRecognition
{
    /// <summary>
    /// 人脸识别设置窗体：平台参数（系统级，只读）和门店设备参数（可改）
    /// </summary>
    public partial class FrmSetting : Form
    {
        internal FrmSetting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 窗体位置，为空时屏幕居中
        /// </summary>
        internal Point NewLocation { get; set; }

        /// <summary>
        /// 设置数据，保存时更新门店设备参数
        /// </summary>
        internal FaceSettingData SettingData { get; set; }

        /// <summary>
        /// 是否 PB 调用
        /// </summary>
        internal bool IsPB { get; set; }

        /// <summary>
        /// PB 调用时保存的门店设备参数（键值以 char3 分隔，各项以 char2 分隔）
        /// </summary>
        internal string ResultForPB { get; private set; } = string.Empty;

        private void FrmSetting_Load(object sender, EventArgs e)
        {
            // Point is a value type, so an unset NewLocation equals Point.Empty (0,0) and the
            // designer's CenterScreen position is kept.
            if (NewLocation != Point.Empty)
            {
                StartPosition = FormStartPosition.Manual;
                Location = NewLocation;
            }
            if (SettingData == null)
            {
                // A missing SettingData is replaced with defaults so the fields below and the
                // Register and Save handlers have an object to work with.
                SettingData = new FaceSettingData();
            }
            txt_model.Text = SettingData.ModelType.ToString();
            txt_url.Text = SettingData.Url;
            txt_url2.Text = SettingData.Url2;
            txt_acc.Text = SettingData.Acc;

            txt_deviceId.Text = SettingData.DeviceId;
            num_timeSpace.Value = SettingData.TimeSpace;
            Dictionary<string, string> dic = FaceSettingData.BranchSettingDataToDic(SettingData);
            // The stored device type is 1-based while the combo index is 0-based: a stored "1"
            // selects the first item, and GetBranchSetting adds 1 back when reading.
            cmb_deviceType.SelectedIndex = int.Parse(dic["face_device_type"]) - 1;
            txt_shopId.Text = SettingData.ShopId;
            txt_vipGroupId.Text = SettingData.VipGroupId;
            txt_key.Text = SettingData.FaceKey;
            txt_secret.Text = SettingData.FaceSecret;
        }

        /// <summary>
        /// 界面上的门店设备参数
        /// </summary>
        private Dictionary<string, string> GetBranchSetting()
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            dic.Add("face_device_id", txt_deviceId.Text);
            dic.Add("face_time_space", num_timeSpace.Value.ToString());
            dic.Add("face_device_type", (cmb_deviceType.SelectedIndex + 1).ToString());
            dic.Add("face_shop_id", txt_shopId.Text);
            dic.Add("face_vip_group_id", txt_vipGroupId.Text);
            dic.Add("face_Secret", txt_secret.Text);
            dic.Add("face_Key", txt_key.Text);
            return dic;
        }

        private void btn_register_Click(object sender, EventArgs e)
        {
            // The on-screen values go into SettingData before registering, so they remain there
            // even if the dialog is then cancelled.
            SettingData.UpdateBranchSettingData(GetBranchSetting());
            FuncResult<int> r = FaceMaragerForPB.RegisterDevice(SettingData);
            lbl_msg.ForeColor = r.Status == FuncResultStatus.Success ? Color.Green : Color.Red;
            lbl_msg.Text = r.Msg;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SettingData.UpdateBranchSettingData(GetBranchSetting());
            if (IsPB)
            {
                char char2 = (char)2;
                char char3 = (char)3;
                StringBuilder sb = new StringBuilder();
                foreach (var item in FaceSettingData.BranchSettingDataToDic(SettingData))
                {
                    // Items are joined as key, char3, value, with char2 between items and none at
                    // the end: two entries a=1 and b=2 give a(3)1(2)b(3)2.
                    if (sb.Length > 0)
                    {
                        sb.Append(char2);
                    }
                    sb.Append(item.Key);
                    sb.Append(char3);
                    sb.Append(item.Value);
                }
                ResultForPB = sb.ToString();
            }
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
