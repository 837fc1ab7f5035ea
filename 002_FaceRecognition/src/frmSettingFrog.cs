/*
 * A settings dialog where the user picks one of five face-device types and fills in the fields
 * that type uses. The selected combo box item decides which of the IP, SN, appid, member template
 * id and pid fields are shown. The isPBCalling flag splits Load and Save into two modes. In one,
 * values are read through FaceManagerBase.LoadSettingHandler and written through
 * SaveSettingHandler. In the other, values come from settingDataForPB and go back through
 * ResultForPB as key/value pairs joined by control characters 2 and 3.
 */
using FaceRecognition.Common;
using FaceRecognition.Model;
using FaceRecognition.Model.WXFrog;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace FaceRecognition
{
    public partial class FrmSettingFrog : Form
    {
        /// <summary>
        /// Read by both Load and Save, so it must be set before the form is shown and must not
        /// change while the form is open.
        /// </summary>
        public bool isPBCalling = false;
        /// <summary>
        /// Filled only by Save in string mode. Cancel and normal mode leave it empty, so callers
        /// should read it after the form closes.
        /// </summary>
        public string ResultForPB = string.Empty;
        /// <summary>
        /// Holds the settings parsed on Load and stays null when nothing was loaded. In normal mode
        /// an empty load keeps any value the caller assigned.
        /// </summary>
        public SettingDataNew _settingDataEx = null;
        /// <summary>
        /// Input for string mode: pairs are split by char 2, and key from value by char 3. A null
        /// or empty value makes Load show an error and close the form.
        /// </summary>
        public string settingDataForPB = string.Empty;

        public FrmSettingFrog()
        {
            InitializeComponent();
            // Index 0 is NONE. Changing the index from -1 raises SelectedIndexChanged, whose
            // default branch hides every field, so this is the state the form is in before Load.
            cmb_DeviceType.SelectedIndex = 0;
            try
            {
                // Shows the assembly description as the version text. Any failure is swallowed,
                // and the label keeps its designer text.
                Object[] objs = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), true);
                if (objs != null)
                {
                    if (objs.Length > 0)
                    {
                        AssemblyDescriptionAttribute description = (objs[0] as AssemblyDescriptionAttribute);
                        if (description != null)
                        {
                            this.lblVer.Text = description.Description;
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The display text, not the index, picks the case, so these strings must match the combo
        /// items and the cases in btnSave_Click exactly. Both frog types show only the IP field,
        /// the plain dragonfly shows none, and the Bluetooth dragonfly shows SN, appid, member
        /// template id and pid while hiding IP. NONE falls to the default case and hides
        /// everything.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (this.cmb_DeviceType.Text)
            {
                case @"青蛙设备（串口线连接）":
                    this.lbl_ipAddress.Visible = true;
                    this.txt_ipAddress.Visible = true;
                    this.lblSn.Visible = false;
                    this.txtSn.Visible = false;
                    this.lblAppId.Visible = false;
                    this.txtAppid.Visible = false;
                    this.lblMemberTemplateId.Visible = false;
                    this.txtMemberTemplateId.Visible = false;
                    this.lblPid.Visible = false;
                    this.txtPid.Visible = false;
                    break;
                case @"蜻蜓设备":
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = false;
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = false;
                    this.txtSn.Visible = false;
                    this.lblAppId.Visible = false;
                    this.txtAppid.Visible = false;
                    this.lblMemberTemplateId.Visible = false;
                    this.txtMemberTemplateId.Visible = false;
                    this.lblPid.Visible = false;
                    this.txtPid.Visible = false;
                    break;
                case @"青蛙设备（非串口线连接）":
                    this.lbl_ipAddress.Visible = true;
                    this.txt_ipAddress.Visible = true;
                    this.lblSn.Visible = false;
                    this.txtSn.Visible = false;
                    this.lblAppId.Visible = false;
                    this.txtAppid.Visible = false;
                    this.lblMemberTemplateId.Visible = false;
                    this.txtMemberTemplateId.Visible = false;
                    this.lblPid.Visible = false;
                    this.txtPid.Visible = false;
                    break;
                case @"蜻蜓设备（蓝牙连接）":
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = true;
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = true;
                    this.txtSn.Visible = true;
                    this.lblAppId.Visible = true;
                    this.txtAppid.Visible = true;
                    this.lblMemberTemplateId.Visible = true;
                    this.txtMemberTemplateId.Visible = true;
                    this.lblPid.Visible = true;
                    this.txtPid.Visible = true;
                    break;
                default:
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = false;
                    this.txt_ipAddress.Visible = false;
                    this.lbl_ipAddress.Visible = false;
                    this.lblSn.Visible = false;
                    this.txtSn.Visible = false;
                    this.lblAppId.Visible = false;
                    this.txtAppid.Visible = false;
                    this.lblMemberTemplateId.Visible = false;
                    this.txtMemberTemplateId.Visible = false;
                    this.lblPid.Visible = false;
                    this.txtPid.Visible = false;
                    break;
            }
        }

        private void FrmSettingFrog_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                Control c = sender as Control;
                if (c != null)
                {
                    e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                    // The form has no border style, so this draws a 2-pixel frame. Subtracting one
                    // from width and height keeps the right and bottom lines inside: a 597x379
                    // client area gives a 596x378 rectangle at (0,0). Drawing errors are
                    // swallowed.
                    e.Graphics.DrawRectangle(new Pen(Color.FromArgb(
                      78, 74, 76), 2), new Rectangle(
                      this.ClientRectangle.X,
                      this.ClientRectangle.Y,
                      this.ClientRectangle.Width - 1,
                      this.ClientRectangle.Height - 1));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the stored settings and selects the matching device type. The two branches differ
        /// in where the settings come from and in how much visibility they set themselves.
        /// </summary>
        private void FrmSettingFrog_Load(object sender, EventArgs e)
        {
            if (!isPBCalling)
            {
                // Gets the setting names, then loads their values through the handler. A null
                // result leaves the form as the constructor set it.
                var itemList = FaceInitInfo.GetSettingParamName();
                var importModeParamter = FaceManagerBase.LoadSettingHandler(itemList);
                if (importModeParamter != null)
                {
                    // Copies the pairs so the first value of a repeated key wins, and later ones
                    // are dropped instead of making Add throw.
                    Dictionary<string, string> redefdictory = new Dictionary<string, string>();
                    foreach (var item in importModeParamter)
                    {
                        if (!redefdictory.ContainsKey(item.Key))
                        {
                            redefdictory.Add(item.Key, item.Value);
                        }
                    }
                    // Conversion runs only when at least one pair was loaded. Otherwise
                    // _settingDataEx keeps its current value.
                    if (redefdictory.Count > 0)
                    {
                        _settingDataEx = FaceInitInfo.DicToSettingData(redefdictory);
                    }
                    // With no settings, only the IP fields are hidden again. The rest are still
                    // hidden from the constructor.
                    if (_settingDataEx == null)
                    {
                        this.lbl_ipAddress.Visible = false;
                        this.txt_ipAddress.Visible = false;
                    }
                    else
                    {
                        // Maps the stored type key back to a combo index in item order: 1 WXFrog,
                        // 2 AliDragonfly, 3 Ejeton, 4 AliDragonflyBluetooth. Setting the index
                        // also runs the change handler, but setting the index it already has
                        // raises no event, so each case sets visibility itself as well.
                        switch (_settingDataEx.DeviceType)
                        {
                            case @"WXFrog":
                                this.cmb_DeviceType.SelectedIndex = 1;
                                this.lbl_ipAddress.Visible = true;
                                this.txt_ipAddress.Visible = true;
                                // Only the two frog types restore the IP text. Fields a type does
                                // not use keep the empty designer text.
                                this.txt_ipAddress.InputText = _settingDataEx.ipAddress;
                                this.lblSn.Visible = false;
                                this.txtSn.Visible = false;
                                this.lblAppId.Visible = false;
                                this.txtAppid.Visible = false;
                                this.lblMemberTemplateId.Visible = false;
                                this.txtMemberTemplateId.Visible = false;
                                this.lblPid.Visible = false;
                                this.txtPid.Visible = false;
                                break;
                            case @"AliDragonfly":
                                this.cmb_DeviceType.SelectedIndex = 2;
                                this.txt_ipAddress.Visible = false;
                                this.lbl_ipAddress.Visible = false;
                                this.lblSn.Visible = false;
                                this.txtSn.Visible = false;
                                this.lblAppId.Visible = false;
                                this.txtAppid.Visible = false;
                                this.lblMemberTemplateId.Visible = false;
                                this.txtMemberTemplateId.Visible = false;
                                this.lblPid.Visible = false;
                                this.txtPid.Visible = false;
                                break;
                            case "Ejeton":
                                this.cmb_DeviceType.SelectedIndex = 3;
                                this.lbl_ipAddress.Visible = true;
                                this.txt_ipAddress.Visible = true;
                                this.txt_ipAddress.InputText = _settingDataEx.ipAddress;
                                this.lblSn.Visible = false;
                                this.txtSn.Visible = false;
                                this.lblAppId.Visible = false;
                                this.txtAppid.Visible = false;
                                this.lblMemberTemplateId.Visible = false;
                                this.txtMemberTemplateId.Visible = false;
                                this.lblPid.Visible = false;
                                this.txtPid.Visible = false;
                                break;
                            case "AliDragonflyBluetooth":
                                this.cmb_DeviceType.SelectedIndex = 4;
                                this.txtSn.Visible = true;
                                this.txt_ipAddress.Visible = false;
                                this.lbl_ipAddress.Visible = false;
                                this.lblSn.Visible = true;
                                this.txtSn.Visible = true;
                                // Only this type restores SN, appid, member template id and pid
                                // from the loaded settings.
                                this.txtSn.InputText = _settingDataEx.Sn;
                                this.lblAppId.Visible = true;
                                this.txtAppid.Visible = true;
                                this.txtAppid.InputText = _settingDataEx.AppId;
                                this.lblMemberTemplateId.Visible = true;
                                this.txtMemberTemplateId.Visible = true;
                                this.txtMemberTemplateId.InputText = _settingDataEx.MemberTemplateId;
                                this.lblPid.Visible = true;
                                this.txtPid.Visible = true;
                                this.txtPid.InputText = _settingDataEx.Pid;
                                break;
                            default:
                                // Index 0 is normally already selected, so no change event fires
                                // here and these lines alone hide the fields.
                                this.cmb_DeviceType.SelectedIndex = 0;
                                this.lbl_ipAddress.Visible = false;
                                this.txt_ipAddress.Visible = false;
                                this.lblSn.Visible = false;
                                this.txtSn.Visible = false;
                                this.lblAppId.Visible = false;
                                this.txtAppid.Visible = false;
                                this.lblMemberTemplateId.Visible = false;
                                this.txtMemberTemplateId.Visible = false;
                                this.lblPid.Visible = false;
                                this.txtPid.Visible = false;
                                break;
                        }
                    }
                }
            }
            else
            {
                // String mode. For example, 'DeviceType', char 3, 'Ejeton', char 2, 'ipAddress',
                // char 3, and a value yields two pairs with those keys.
                Dictionary<string, string> redefdictory = new Dictionary<string, string>();
                var entrySeparator = (char)2;
                var keyValueSeparator = (char)3;
                if (!string.IsNullOrEmpty(settingDataForPB))
                {
                    var paramers = settingDataForPB.Split(entrySeparator);
                    if (paramers.Length > 0)
                    {
                        foreach (var item in paramers)
                        {
                            if (!string.IsNullOrEmpty(item))
                            {
                                var itemarray = item.Split(keyValueSeparator);
                                // Only entries with exactly one char 3 are kept. 'a', or 'a' char
                                // 3 'b' char 3 'c', split into one or three parts and are skipped.
                                if (itemarray.Length == 2)
                                {
                                    if (itemarray[0] != null)
                                    {
                                        // Keys are trimmed but values are passed on untrimmed. An
                                        // empty key or a repeated key is dropped, so the first
                                        // occurrence wins.
                                        var key = itemarray[0].Trim();
                                        if (!string.IsNullOrEmpty(key) && !redefdictory.ContainsKey(key))
                                        {
                                            redefdictory.Add(key, (itemarray[1].TryString("")));
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Null or empty input ends the dialog at once, and ResultForPB stays empty.
                    MessageBox.Show("设置参数格式不正确");
                    this.Close();
                    return;
                }
                // Called even when no entry survived parsing; the result then has no DeviceType
                // and the default branch hides the IP fields.
                _settingDataEx = FaceInitInfo.DicToSettingData(redefdictory);
                // A null result hides only the IP fields. The other fields stay as the constructor
                // left them.
                if (_settingDataEx == null)
                {
                    this.lbl_ipAddress.Visible = false;
                    this.txt_ipAddress.Visible = false;
                }
                else
                {
                    // Only the IP fields and the values are handled here. The visibility of the
                    // other fields is set by the change handler that SelectedIndex triggers. Any
                    // other DeviceType keeps the index chosen in the constructor.
                    switch (_settingDataEx.DeviceType)
                    {
                        case @"WXFrog":
                            this.cmb_DeviceType.SelectedIndex = 1;
                            this.lbl_ipAddress.Visible = true;
                            this.txt_ipAddress.Visible = true;
                            this.txt_ipAddress.InputText = _settingDataEx.ipAddress;
                            break;
                        case @"AliDragonfly":
                            this.lbl_ipAddress.Visible = false;
                            this.txt_ipAddress.Visible = false;
                            this.cmb_DeviceType.SelectedIndex = 2;
                            break;
                        case "Ejeton":
                            this.cmb_DeviceType.SelectedIndex = 3;
                            this.lbl_ipAddress.Visible = true;
                            this.txt_ipAddress.Visible = true;
                            this.txt_ipAddress.InputText = _settingDataEx.ipAddress;
                            break;
                        case "AliDragonflyBluetooth":
                            this.cmb_DeviceType.SelectedIndex = 4;
                            this.txtSn.InputText = _settingDataEx.Sn;
                            this.txtAppid.InputText = _settingDataEx.AppId;
                            this.txtMemberTemplateId.InputText = _settingDataEx.MemberTemplateId;
                            this.txtPid.InputText = _settingDataEx.Pid;
                            break;
                        default:
                            this.lbl_ipAddress.Visible = false;
                            this.txt_ipAddress.Visible = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Builds the settings from the selected display text. Each item maps to a type key and
            // a ModelTypeNew value, and unknown text falls back to NONE.
            var currentSetting = new DeviceSettingData();
            Dictionary<string, string> dicSetting = new Dictionary<string, string>();
            switch (this.cmb_DeviceType.Text)
            {
                case "NONE":
                    dicSetting.Add("DeviceType", "NONE");
                    currentSetting.DeviceType = ModelTypeNew.NONE;
                    break;
                case @"青蛙设备（串口线连接）":
                    dicSetting.Add("DeviceType", "WXFrog");
                    currentSetting.DeviceType = ModelTypeNew.WXFrog;
                    break;
                case @"蜻蜓设备":
                    dicSetting.Add("DeviceType", "AliDragonfly");
                    currentSetting.DeviceType = ModelTypeNew.AliDragonfly;
                    break;
                case @"青蛙设备（非串口线连接）":
                    dicSetting.Add("DeviceType", "Ejeton");
                    currentSetting.DeviceType = ModelTypeNew.Ejeton;
                    break;
                case @"蜻蜓设备（蓝牙连接）":
                    dicSetting.Add("DeviceType", "AliDragonflyBluetooth");
                    currentSetting.DeviceType = ModelTypeNew.AliDragonflyBluetooth;
                    break;
                default:
                    dicSetting.Add("DeviceType", "NONE");
                    currentSetting.DeviceType = ModelTypeNew.NONE;
                    break;
            }
            // All five field values are written whatever the type, hidden ones included, so text
            // typed before switching type is still saved. The six keys are distinct, so Add never
            // throws here.
            dicSetting.Add("ipAddress", this.txt_ipAddress.InputText);
            dicSetting.Add("SN", this.txtSn.InputText);
            dicSetting.Add("appid", this.txtAppid.InputText);
            dicSetting.Add("memberTemplateId", this.txtMemberTemplateId.InputText);
            dicSetting.Add("pid", this.txtPid.InputText);
            // currentSetting carries only the type and the IP address. SN, appid, member template
            // id and pid are carried only in dicSetting.
            currentSetting.ipAddress = this.txt_ipAddress.InputText;
            if (!isPBCalling)
            {
                // The shared FSettingData is replaced before saving, so it holds the new values
                // even when SaveSettingHandler returns false.
                FaceManagerBase.FSettingData = currentSetting;
                if (FaceManagerBase.SaveSettingHandler(dicSetting))
                {
                    MessageBox.Show("保存成功");
                }
                else
                {
                    MessageBox.Show("保存失败");
                }
            }
            else
            {
                // Writes the format that Load parses: key, char 3, value, then char 2 after each
                // pair. NONE with every field empty gives 'DeviceType', char 3, 'NONE', char 2,
                // 'ipAddress', char 3, char 2, and so on through 'pid'. Values are not escaped, so
                // a value holding char 2 or char 3 is split differently or dropped when parsed
                // back.
                var entrySeparator = (char)2;
                var keyValueSeparator = (char)3;
                var setstr = new System.Text.StringBuilder();
                foreach (var item in dicSetting)
                {
                    setstr.Append(item.Key);
                    setstr.Append(keyValueSeparator);
                    setstr.Append(item.Value);
                    setstr.Append(entrySeparator);
                }
                if (setstr.Length > 0)
                {
                    // Removes the char 2 after the last pair, so six pairs give five separators.
                    setstr.Remove(setstr.Length - 1, 1);
                }
                this.ResultForPB = setstr.ToString();
            }
            // Closes in both modes, also after a failed save, so the dialog does not stay open for
            // another try.
            this.Close();
        }
    }
}
