/*
 * Checks that FaceManagerEjetonForPB.OpenSetting shows given settings in its FrmSettingFrog window
 * and returns what the user saves. OpenSetting runs on an STA thread, where a WinForms timer finds
 * the visible window and passes it to the test's callback. An exception from the callback closes
 * the form and is rethrown on the test thread.
 */
using FaceRecognition;
using HZH_Controls.Controls;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests.Part002
{
    [Collection("Part002")]
    public class SettingWindowTests
    {
        private static string OpenSetting(string setting, Action<Form> user)
        {
            string result = null;
            Exception error = null;
            var thread = new System.Threading.Thread(() =>
            {
                try
                {
                    var timer = new Timer { Interval = 200 };
                    timer.Tick += (s, e) =>
                    {
                        // Matches by type rather than by name. The timer stops before user runs,
                        // so the callback runs once per window.
                        var form = Application.OpenForms.OfType<FrmSettingFrog>().FirstOrDefault(f => f.Visible);
                        if (form == null) return;
                        timer.Stop();
                        try { user(form); } catch (Exception ex) { error = ex; form.Close(); }
                    };
                    timer.Start();
                    result = new FaceManagerEjetonForPB().OpenSetting(setting);
                    timer.Dispose();
                }
                catch (Exception ex) { error = ex; }
            });
            thread.SetApartmentState(System.Threading.ApartmentState.STA);
            thread.IsBackground = true;                                      // a window left open can't hold the test host
            thread.Start();
            // Waits at most 30 seconds, so a window that never closes fails the test instead of
            // hanging it.
            Assert.True(thread.Join(30000), "settings window did not close");
            if (error != null) throw error;
            return result;
        }

        private static T Find<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        [Fact]
        public void Device_and_address_round_trip_through_the_window()
        {
            string saved = OpenSetting(Pos.Join("DeviceType", "NONE"), form =>
            {
                // Index 3 is saved as DeviceType Ejeton and shown back under that device's display
                // name.
                Find<ComboBox>(form, "cmb_DeviceType").SelectedIndex = 3;
                Find<UCTextBoxEx>(form, "txt_ipAddress").InputText = "127.0.0.1";
                Find<Button>(form, "btnSave").PerformClick();
            });
            // StartsWith, because the saved string may carry further entries after the address.
            Assert.StartsWith(Pos.Join("DeviceType", "Ejeton", "ipAddress", "127.0.0.1"), saved);

            string shown = null, device = null;
            string cancelled = OpenSetting(saved, form =>
            {
                device = Find<ComboBox>(form, "cmb_DeviceType").Text;
                shown = Find<UCTextBoxEx>(form, "txt_ipAddress").InputText;
                Find<Button>(form, "btnCancel").PerformClick();
            });
            Assert.Equal("青蛙设备（非串口线连接）", device);
            Assert.Equal("127.0.0.1", shown);
            Assert.Equal("", cancelled);

            // The Bluetooth Dragonfly's own fields reload too, so saving again keeps them.
            string bluetooth = Pos.Join("DeviceType", "AliDragonflyBluetooth", "ipAddress", "", "SN", "X1", "appid", "A1", "memberTemplateId", "T1", "pid", "P1");
            // Saving unchanged must return the input exactly, so each of these keys is read into
            // the window and written back in the same order.
            Assert.Equal(bluetooth, OpenSetting(bluetooth, form => Find<Button>(form, "btnSave").PerformClick()));
        }
    }
}
