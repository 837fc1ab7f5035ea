/*
 * Drives the configuration tool's FrmAdd window in code. Each test seeds uninstall entries in
 * Mono's registry, which is pointed at a temporary folder, together with product folders that hold
 * a Web.config. It then presses shortcuts through ProcessCmdKey while a 50 ms WinForms timer
 * records and answers or closes every dialog that opens meanwhile. Private controls and handlers
 * are reached by reflection. The static constructor redirects the registry before any test touches
 * it. Each instance constructor clears the uninstall key and the saved config file, and the class
 * fixture holds a lock file so that only one run uses Application.StartupPath at a time.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using eShop5Config;
using eShopBigDataService;
using Microsoft.Win32;
using Xunit;

namespace Tests.Part001
{
    /// <summary>
    /// FrmAdd's handlers driven in code under Xvfb, on Mono's registry seeded in a temporary folder.
    /// </summary>
    public class ConfigToolTests : IDisposable, IClassFixture<ConfigToolTests.OneRunAtATime>
    {
        /// <summary>Test runs at the same time share Application.StartupPath (the test host's folder): one at a time.</summary>
        public class OneRunAtATime : IDisposable
        {
            /// <summary>
            /// Holding this file open is what makes other runs wait; it is opened with
            /// DeleteOnClose, so disposing it also removes the file.
            /// </summary>
            readonly FileStream _lock;

            public OneRunAtATime()
            {
                string file = Path.Combine(Path.GetTempPath(), "p001.lock");
                // The sleep sits in the loop's iterator, so it follows every attempt, including
                // the one that succeeds, and the loop ends only once the file is open.
                for (; _lock == null; System.Threading.Thread.Sleep(200))
                {
                    // CreateNew with FileShare.None fails with IOException while another run holds
                    // the file. A lock file whose write time is more than a minute old is deleted
                    // so that a run which ended without cleanup doesn't block the next one
                    // forever.
                    try { _lock = new FileStream(file, FileMode.CreateNew, FileAccess.Write, FileShare.None, 1, FileOptions.DeleteOnClose); }
                    catch (IOException) { if (File.GetLastWriteTime(file) < DateTime.Now.AddMinutes(-1)) File.Delete(file); }
                }
            }

            public void Dispose()
            {
                _lock.Dispose();
                // Temp is static, so the registry folder and every product folder are removed
                // once, when the fixture is disposed after the class's last test.
                Directory.Delete(Temp, true);
            }
        }

        /// <summary>
        /// The tests show that FrmAdd finds products by the subkeys under this HKLM path.
        /// </summary>
        const string Uninstall = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";
        /// <summary>
        /// One folder per process, made unique by the GUID, holding both the Mono registry and the
        /// product folders.
        /// </summary>
        static readonly string Temp = Path.Combine(Path.GetTempPath(), "p001_" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// This file is shared by every run on the machine, which is why the tests delete it before
        /// and after each test and run one at a time.
        /// </summary>
        static readonly string CfgPath = Path.Combine(Application.StartupPath, GlobalVar.AppDataConfigFilename);

        static ConfigToolTests()
        {
            // This is set before any Registry access, so the keys created by the tests land under
            // Temp.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Temp, "registry"));
            // Only P001Shop is created, so a connection string naming P001Missing has no database
            // to find.
            SqlServerStandIn.SqlServerDatabase.Create("Database=P001Shop");
        }

        /// <summary>
        /// Holds, in the order they were seen, the msgbox_text of each message box or the type name
        /// of each other dialog.
        /// </summary>
        readonly List<string> _messages = new List<string>();
        /// <summary>
        /// Lists the windows the test opened itself; Key never treats them as dialogs, and Dispose
        /// disposes them.
        /// </summary>
        readonly List<Form> _forms = new List<Form>();

        public ConfigToolTests()
        {
            // Passing false suppresses the exception when the key is absent, so every test starts
            // with no installed products and no saved configuration.
            Registry.LocalMachine.DeleteSubKeyTree(Uninstall, false);
            File.Delete(CfgPath);
        }

        public void Dispose()
        {
            foreach (Form f in _forms) f.Dispose();
            File.Delete(CfgPath);
        }

        /// <summary>A product folder with a Web.config whose connection string is Base64, and its uninstall entry.</summary>
        static string Product(string key, string db, string appCode = "ESHOP5", string name = "eShop5")
        {
            string folder = Path.Combine(Temp, key);
            Directory.CreateDirectory(folder);
            // Removing eShopEN.ini lets a repeated call for the same key fall back to the plain
            // Base64 connection string.
            File.Delete(Path.Combine(folder, "eShopEN.ini"));
            // The connection string is stored only as Base64 of its ASCII bytes, for example with
            // Database=ShopDb.
            string conn = Convert.ToBase64String(Encoding.ASCII.GetBytes($"Data Source=127.0.0.1,1433;Database={db};User ID=sa;Password=pw"));
            File.WriteAllText(Path.Combine(folder, "Web.config"), $"<configuration><connectionStrings><add name=\"eShop\" connectionString=\"{conn}\" /></connectionStrings></configuration>");
            using (RegistryKey k = Registry.LocalMachine.CreateSubKey(Uninstall + @"\" + key))
            {
                k.SetValue("DisplayName", name);
                k.SetValue("InstallLocation", folder);
                k.SetValue("DBName", db);
                k.SetValue("ProductName", name);
                k.SetValue("AppCode", appCode);
                // Together with DisplayName, this gives txtProductInfo its "eShop5-Tom" text.
                k.SetValue("CustomerName", "Tom");
                k.SetValue("ProductID", "P-" + db);
                k.SetValue("RegisterInfo", "REG-" + db);
            }
            return folder;
        }

        /// <summary>
        /// The window is shown without blocking and is tracked so that Key skips it and Dispose
        /// disposes it.
        /// </summary>
        FrmAdd Window()
        {
            var frm = new FrmAdd();
            _forms.Add(frm);
            frm.Show();
            return frm;
        }

        /// <summary>
        /// Looks up a non-public instance field on the runtime type; a missing name makes GetField
        /// return null, and the call then fails.
        /// </summary>
        static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);

        /// <summary>
        /// Invokes a non-public instance method by name; handlers are passed a null sender.
        /// </summary>
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);

        /// <summary>Presses a shortcut; dialogs that open meanwhile go to <paramref name="answer"/> (default: closed), message boxes are recorded and closed.</summary>
        void Key(Form frm, Keys keys, Action<Form> answer = null)
        {
            // A WinForms timer ticks on this thread's message loop. A modal dialog opened inside
            // ProcessCmdKey runs its own loop, which still dispatches these ticks, and that is how
            // the dialog gets answered.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                List<Form> open;
                // The snapshot is copied because closing a form changes OpenForms during the loop.
                try { open = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { return; } // another test's thread opened or closed a window meanwhile
                foreach (Form f in open)
                {
                    // Only this thread's dialogs: other tests' windows may be open on other threads.
                    if (f.InvokeRequired || f == frm || f is FrmMask || _forms.Contains(f) || !f.Visible) continue;
                    // A msgbox_text field marks a message box. Only dialogs without it go to the
                    // answer callback; message boxes are always closed.
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    _messages.Add(text != null ? (string)text.GetValue(f) : f.GetType().Name);
                    if (text == null && answer != null) answer(f); else f.Close();
                }
            };
            timer.Start();
            try
            {
                // An empty Message plus the key data is enough for the form's shortcut handling to
                // run the matching command synchronously.
                typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { new Message(), keys });
            }
            finally
            {
                // Disposing the timer stops it, so a later Key call or assertion isn't disturbed
                // by a leftover tick.
                timer.Dispose();
            }
        }

        [Fact]
        public void Identify_OneProductFillsWindow()
        {
            string folder = Product("eShop5.{ES100}", "ShopDb");
            var frm = Window();
            Key(frm, Keys.Control | Keys.F);
            // With a single matching product, no picker opens: the folder comes from
            // InstallLocation.
            Assert.Equal(folder, Field<TextBox>(frm, "txtFolderPath").Text);
            Assert.Equal("eShop5-Tom", Field<TextBox>(frm, "txtProductInfo").Text);
            Assert.Empty(_messages);
        }

        [Fact]
        public void Identify_SeveralProductsOpenPicker_NoneShowsFolderButton()
        {
            Product("eShop5.{ES100}", "ShopDb");
            string second = Product("eWeight5.{EW200}", "WeightDb", "EWEIGHT5");
            Product("Other.{XX300}", "OtherDb");
            // All four entries share the display name "eShop5"; of these, the picker lists only
            // two, one of them the EWEIGHT5 product.
            Product("eShop9.{ES400}", "NineDb", "ESHOP9");
            var frm = Window();
            Key(frm, Keys.Control | Keys.F, f =>
            {
                var products = Field<ListBox>(f, "lstProducts");
                Assert.Equal(2, products.Items.Count);
                // Each item's text ends with the product's folder, which picks out the EWEIGHT5
                // entry whatever order the items appear in.
                products.SelectedIndex = ((string)products.Items[0]).EndsWith(second) ? 0 : 1;
                Call(f, "btnOk_Click", null, EventArgs.Empty);
            });
            // The picker has no msgbox_text, so it is recorded by its type name.
            Assert.Equal(new[] { "FrmProducts" }, _messages);
            Assert.Equal(second, Field<TextBox>(frm, "txtFolderPath").Text);

            // With every entry gone, Ctrl+F shows one message, making two in total, and reveals
            // the manual folder button.
            Registry.LocalMachine.DeleteSubKeyTree(Uninstall, false);
            Key(frm, Keys.Control | Keys.F);
            Assert.Equal(2, _messages.Count);
            Assert.True(Field<Button>(frm, "btnSelectFolder").Visible);
        }

        [Fact]
        public void PickFolder_FillsPath()
        {
            string folder = Product("eShop5.{ES100}", "ShopDb");
            var frm = Window();
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                List<Form> open;
                try { open = Application.OpenForms.Cast<Form>().ToList(); }
                catch (InvalidOperationException) { return; }
                foreach (Form f in open)
                {
                    // The tick looks for an open form whose private owner field holds a
                    // FolderBrowserDialog. Setting DialogResult on that form ends its modal loop
                    // with OK and the chosen path.
                    var dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as FolderBrowserDialog;
                    if (dialog == null || f.InvokeRequired) continue;
                    dialog.SelectedPath = folder;
                    f.DialogResult = DialogResult.OK;
                }
            };
            timer.Start();
            // The handler is called directly, so only this test's timer deals with the folder
            // dialog.
            Call(frm, "btnSelectFolder_Click", null, EventArgs.Empty);
            timer.Dispose();
            Assert.Equal(folder, Field<TextBox>(frm, "txtFolderPath").Text);
        }

        [Fact]
        public void TestConnection_GreenForExistingDatabase_RedForMissing_DesWrappedWithIni()
        {
            string folder = Product("eShop5.{ES100}", "P001Shop");
            var frm = Window();
            Key(frm, Keys.Control | Keys.F);
            // Ctrl+T tests the connection; P001Shop exists, so the button turns green.
            Key(frm, Keys.Control | Keys.T);
            Assert.Equal(System.Drawing.Color.Green, Field<Button>(frm, "btnTest").BackColor);

            // Rewrites the same product's Web.config to name a database that was never created.
            Product("eShop5.{ES100}", "P001Missing");
            Key(frm, Keys.Control | Keys.T);
            Assert.Equal(System.Drawing.Color.Red, Field<Button>(frm, "btnTest").BackColor);

            // With eShopEN.ini the connection string is a JSON string, DES-encrypted with the outer key, then the inner one.
            File.WriteAllText(Path.Combine(folder, "eShopEN.ini"), "");
            // The JSON form keeps the surrounding quotes as part of the plaintext.
            string json = "\"Data Source=127.0.0.1,1433;Database=P001Shop;User ID=sa;Password=pw\"";
            // This add element has no name attribute, yet the test still expects a green result.
            File.WriteAllText(Path.Combine(folder, "Web.config"), $"<configuration><connectionStrings><add connectionString=\"{Des(Des(json, "YOUR_OUTER_DES_KEY"), "YOUR_INNER_DES_KEY")}\" /></connectionStrings></configuration>");
            Key(frm, Keys.Control | Keys.T);
            Assert.Equal(System.Drawing.Color.Green, Field<Button>(frm, "btnTest").BackColor);
            // Each of the three Ctrl+T presses left one message; the first Ctrl+F, with its single
            // product, left none.
            Assert.Equal(3, _messages.Count);
        }

        static string Des(string text, string key)
        {
            // Only the first 8 characters of the key are used, as ASCII, and they serve as both
            // DES key and IV. With the provider's default CBC/PKCS7, the result is Base64.
            byte[] k = Encoding.ASCII.GetBytes(key.Substring(0, 8)), data = Encoding.UTF8.GetBytes(text);
            using (var des = new System.Security.Cryptography.DESCryptoServiceProvider { Key = k, IV = k })
                return Convert.ToBase64String(des.CreateEncryptor().TransformFinalBlock(data, 0, data.Length));
        }

        [Fact]
        public void Save_WritesEntryWithEncryptedValues()
        {
            Product("eShop5.{ES100}", "P001Shop");
            var frm = Window();
            Key(frm, Keys.Control | Keys.F);
            Key(frm, Keys.Control | Keys.T);
            // Saving after a passed test closes the window with OK, and the form ends up disposed.
            Key(frm, Keys.Control | Keys.S);
            Assert.Equal(DialogResult.OK, frm.DialogResult);
            Assert.True(frm.IsDisposed);

            var config = (AppDataConfig)new System.Xml.Serialization.XmlSerializer(typeof(AppDataConfig)).Deserialize(new StringReader(File.ReadAllText(CfgPath)));
            var adds = Assert.Single(config.App).Add;
            // Of the 17 saved entries, indices 2, 3, 4, 8 and 9 hold server, port, database,
            // password and user. Each is decrypted with SIString.DESDecrypt, and neither the
            // database name nor the password appears in plain text.
            Assert.Equal(17, adds.Count);
            Assert.Equal(new[] { "127.0.0.1,1433", "1433", "P001Shop", "pw", "sa" },
                new[] { adds[2], adds[3], adds[4], adds[8], adds[9] }.Select(a => SIString.DESDecrypt(a.Value)));
            Assert.DoesNotContain(adds, a => a.Value == "P001Shop" || a.Value == "pw");

            // A fresh window reads the saved file back; RegisterInfo comes from the registry
            // entry.
            var saved = Assert.Single((List<AppDataConfigItem>)Call(Window(), "getInstalledCfgApps"));
            Assert.Equal("P001Shop", saved.DBName);
            Assert.Equal("REG-P001Shop", saved.RegisterInfo);
        }

        [Fact]
        public void Save_RefusedForConfiguredDatabase()
        {
            Product("eShop5.{ES100}", "P001Shop");
            var first = Window();
            var second = Window();
            foreach (var frm in new[] { first, second })
            {
                Key(frm, Keys.Control | Keys.F);
                Key(frm, Keys.Control | Keys.T);
            }
            Key(first, Keys.Control | Keys.S);
            // Both windows passed the test for the same database. The second save is refused with
            // a message naming that database, and the file still has one entry.
            Key(second, Keys.Control | Keys.S);
            Assert.Contains("P001Shop", _messages.Last());
            Assert.NotEqual(DialogResult.OK, second.DialogResult);
            Assert.Single((List<AppDataConfigItem>)Call(second, "getInstalledCfgApps"));
        }

        [Fact]
        public void Save_RefusedWithoutPassedTest()
        {
            Product("eShop5.{ES100}", "ShopDb");
            var frm = Window();
            Key(frm, Keys.Control | Keys.F);
            // Saving before any passed test shows one message and writes no file.
            Key(frm, Keys.Control | Keys.S);
            Assert.Single(_messages);
            Assert.False(File.Exists(CfgPath));
            Assert.NotEqual(DialogResult.OK, frm.DialogResult);
        }

        [Fact]
        public void AddNewApp_ReturnsConfiguredOrAddsRegistryProduct()
        {
            Product("eShop5.{ES100}", "ShopDb");
            var frm = new FrmAdd();
            _forms.Add(frm);
            var configured = new AppDataConfigItem { DBName = " SHOPDB ", AppId = "x" };
            // " SHOPDB " matches "shopdb", so matching ignores case and surrounding spaces, and
            // the same object is returned without writing the file.
            Assert.Same(configured, frm.AddNewApp(new List<AppDataConfigItem> { configured }, "shopdb"));
            Assert.False(File.Exists(CfgPath));

            // An empty config file is written first; AddNewApp then appends the registry product
            // and keeps the registry's spelling "ShopDb".
            new SIXmlEditor(CfgPath).SaveConfig();
            AppDataConfigItem added = frm.AddNewApp(new List<AppDataConfigItem>(), "shopdb");
            Assert.Equal("ShopDb", added.DBName);
            var saved = Assert.Single((List<AppDataConfigItem>)Call(frm, "getInstalledCfgApps"));
            Assert.Equal(added.AppId, saved.AppId);
            Assert.Equal("ShopDb", saved.DBName);
            Assert.Equal("REG-ShopDb", saved.RegisterInfo);

            // A database that no installed product names adds nothing, not the product found before.
            Assert.Null(frm.AddNewApp(new List<AppDataConfigItem>(), "OtherDb").AppId);
            Assert.Single((List<AppDataConfigItem>)Call(frm, "getInstalledCfgApps"));
        }

        [Fact]
        public void Help_F1OpensHelp_EscCloses()
        {
            var frm = Window();
            // F1's help window has no msgbox_text, so its type name is recorded and it is closed;
            // Escape then disposes the main window.
            Key(frm, Keys.F1);
            Assert.Equal(new[] { "FrmHelp" }, _messages);
            Key(frm, Keys.Escape);
            Assert.True(frm.IsDisposed);
        }
    }
}
