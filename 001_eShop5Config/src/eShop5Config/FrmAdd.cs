/*
 * Lets the user register one locally installed product database in the application's data config
 * file. A product is found through the uninstall registry keys, or by choosing a folder by hand;
 * render stores it in _AddProduct and shows its install path in txtFolderPath. readDbConfig then
 * pulls the SQL connection values from that folder's Web.config, btnTest_Click checks them against
 * the server, and btnSave_Click appends them as an encrypted app node keyed by a new GUID. The
 * test button's green back colour is the only record that a test passed, and saving refuses to run
 * without it. AddNewApp runs the same lookup and save for a given database name without the dialog
 * steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using eShopBigDataService;

namespace eShop5Config
{
    internal partial class FrmAdd : Form
    {
        /// <summary>
        /// Product chosen by render or AddNewApp; btnSave_Click copies its name, ID, AppCode,
        /// customer and register info into the saved entry, so it must be set before a save.
        /// </summary>
        eShopBigDataService.RegProductInfo _AddProduct; 
        public FrmAdd()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选择安装路径（如果选择错误，测试时会提示）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSelectFolder_Click(object sender, EventArgs e)
        {
            // The result of ShowDialog is not checked; a cancelled dialog leaves SelectedPath
            // empty, so the check below skips it.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.ShowDialog();
            if (!string.IsNullOrEmpty(dialog.SelectedPath))
            {
                // A folder chosen by hand carries only InstallLocation, so product name, AppCode
                // and the other registry fields stay at the RegProductInfo defaults.
                render(new eShopBigDataService.RegProductInfo { InstallLocation = dialog.SelectedPath });
            }
        }
        /// <summary>
        /// 测试数据库是否可以连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTest_Click(object sender, EventArgs e)
        {
            // txtFolderPath is read-only and only filled by render, so an empty box means no
            // product has been identified or chosen yet.
            if (string.IsNullOrEmpty(txtFolderPath.Text))
            {
                MessageBox.Show("请先识别已安装产品！", GlobalVar.AppTitle);
                return;
            }
            string folderPath = txtFolderPath.Text;
            string DBPort = "";
            string ExampleName = string.Empty;
            string DBName = string.Empty;
            string Password = string.Empty;
            string Account = string.Empty;
            // readDbConfig shows its own message on a missing Web.config, so a false result here
            // just returns.
            if (!readDbConfig(folderPath, out ExampleName, out DBPort, out DBName, out Account, out Password))
            {
                return;
            }
            eShopBigDataService.DbHelper helper = new eShopBigDataService.DbHelper();
            bool isConnected = false;
            // The lambda given to FrmMask sets the captured isConnected; the value is read only
            // after the modal ShowDialog returns.
            using (FrmMask frm = new FrmMask((obj, args) => { isConnected = helper.TestConnect(ExampleName, DBPort, DBName, Account, Password, GlobalVar.AppServiceName); }, "正在测试数据库连接，请稍后..."))
            {
                frm.ShowDialog(this);
            }
            if (isConnected)
            {
                MessageBox.Show("数据库连接成功", GlobalVar.AppTitle);
                // Green is the marker btnSave_Click checks before it will save, so the colour
                // change is part of the logic, not only the look.
                btnTest.BackColor = System.Drawing.Color.Green;
                btnTest.ForeColor = System.Drawing.Color.White;
                btnTest.Text = "√ 测试通过";
            }
            else
            {
                MessageBox.Show("数据库连接失败，请检查产品安装路径是否选择正确！", GlobalVar.AppTitle);
                btnTest.BackColor = System.Drawing.Color.Red;
                btnTest.ForeColor = System.Drawing.Color.White;
                btnTest.Text = "× 测试失败";
            }
        }
        /// <summary>
        /// 保存新应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            string folderPath = txtFolderPath.Text;
            string appConfigPath = Path.Combine(Application.StartupPath, GlobalVar.AppDataConfigFilename);

            string DBPort = "";
            string ExampleName = string.Empty;
            string DBName = string.Empty;
            string Password = string.Empty;
            string Account = string.Empty;

            // Checks the folder in txtFolderPath, which is empty until a product is identified, so
            // Directory.Exists fails and the save stops.
            if (!Directory.Exists(folderPath))
            {
                MessageBox.Show("请先识别产品！", GlobalVar.AppTitle);
                return;
            }
            // Only a passed test in btnTest_Click sets this green, and btnSearch_Click resets it,
            // so each newly identified product needs a new test.
            if (btnTest.BackColor != System.Drawing.Color.Green)
            {
                MessageBox.Show("请先点击测试连接确认是否可以正常通信！", GlobalVar.AppTitle);
                return;
            }
            // With no config file there is nothing to check for duplicates; SIXmlEditor.SaveConfig
            // is called for the path before the append further down.
            if (!File.Exists(appConfigPath))
            {
                //如果不存在数据大数据服务配置文件
                var config = new SIXmlEditor(appConfigPath);
                config.SaveConfig();
            }
            else
            {
                AppDataConfig installedAppDataCfg = new AppDataConfig();
                var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AppDataConfig));

                // The existing config is read as UTF-8 into AppDataConfig so its entries can be
                // compared with the product being added.
                using (StreamReader reader = new StreamReader(appConfigPath, System.Text.Encoding.UTF8))
                {
                    installedAppDataCfg = xmlSerializer.Deserialize(reader) as AppDataConfig;
                }
                // The database name is needed here for the duplicate check, before the general
                // read further down.
                if (!readDbConfig(folderPath, out ExampleName, out DBPort, out DBName, out Account, out Password))
                {
                    return;
                }
                if (installedAppDataCfg != null)
                {
                    // Add[4] holds the DES-encrypted database name; the comparison is exact and
                    // case-sensitive, so "Shop" and "shop" count as different databases.
                    foreach (AppDataApp dataApp in installedAppDataCfg.App)
                    {
                        //App数据库服务
                        string dbName = SIString.DESDecrypt(dataApp.Add[4].Value);
                        // The database name read from the product's Web.config is compared, so a
                        // folder picked by hand is checked as well.
                        if (!string.IsNullOrEmpty(dbName) && dbName.Equals(DBName))
                        {
                            MessageBox.Show($"该产品数据库[{dbName}]已配置大数据服务，操作取消！", GlobalVar.AppTitle);
                            return;
                        }
                    }
                }
            }


            // Read again so the out values are filled on both branches above, including the one
            // that only created the config file.
            if (readDbConfig(folderPath, out ExampleName, out DBPort, out DBName, out Account, out Password) == false)
            {
                return;
            }
            // New entries start as not installed; ServiceName and ServiceVersion are not set here,
            // so they are saved with whatever AppDataConfigItem holds by default.
            var appDataConfigItem = new AppDataConfigItem()
            {
                ProductName = _AddProduct.ProductName,
                ProductId = _AddProduct.ProductID,
                ExampleName = ExampleName,
                DBPort = DBPort,
                DBName = DBName,
                ServiceStatus = "Not",
                ServiceStatusName = "服务未安装",
                Remarks = "",
                Password = Password,
                Account = Account,
                Product = _AddProduct.AppCode,
                CustomerName = _AddProduct.CustomerName,
                ServiceDisplayName = "请点击【启动】，安装服务",
                RegisterInfo = _AddProduct.RegisterInfo
            };
            // The GUID that saveNewAppCfg returns is not kept here, because the caller only sees
            // DialogResult.
            saveNewAppCfg(appDataConfigItem, appConfigPath);

            btnClose_Click(sender, e);

            // OK tells the form that opened this dialog that a new entry was written.
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// 关闭当前窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// 查一下注册表识别已安装的产品，如果本机只安装一套产品，返回安装路径，否则弹出已安装的产品选择框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            // Restores the test button to its neutral look, which clears a green pass, so a
            // product picked next must be tested again before saving.
            btnTest.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            btnTest.ForeColor = System.Drawing.Color.FromArgb(96, 96, 96);
            btnTest.Text = "测试连接";
            // Products already in the config file are loaded first so they can be left out of the
            // registry results.
            List<eShopBigDataService.AppDataConfigItem> installedCfgApps = getInstalledCfgApps();
            List<eShopBigDataService.RegProductInfo> products = getInstalledRegApps(installedCfgApps);
            // With more than one candidate the user picks in FrmProducts; nothing is rendered if
            // that dialog is cancelled or returns no selection.
            if (products.Count > 1)
            {
                using (FrmProducts frm = new FrmProducts(products))
                {
                    frm.ShowDialog();
                    if (frm.DialogResult == DialogResult.OK && frm.SelectedProduct != null)
                    {
                        render(frm.SelectedProduct);
                        btnSearch.Text = "重新识别";
                    }
                }
            }
            else if (products.Count == 1)
            {
                render(products[0]);
                btnSearch.Text = "重新识别";
            }
            else
            {
                MessageBox.Show("未能识别本机已安装的产品，请手工选择产品安装路径！", GlobalVar.AppTitle);
                // The manual folder button starts hidden in the designer and appears only after
                // detection finds nothing.
                btnSelectFolder.Visible = true;
            }
        }
        /// <summary>
        /// F1帮助
        /// </summary>
        private void btnF1_Click()
        {
            using (FrmHelp frm = new FrmHelp())
            {
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// 识别已安装的产品
        /// </summary>
        /// <returns></returns>
        private List<RegProductInfo> getInstalledRegApps(List<AppDataConfigItem> installedCfgApps = null)
        {
            //微软的安装卸载注册在该目录下
            string regKey = @"SOFTWARE\WOW6432Node\Microsoft\Windows\CurrentVersion\Uninstall";

            List<string> subKeys = new List<string>();
            List<string> keyList = new List<string>();
            List<RegProductInfo> installedProducts = new List<RegProductInfo>();

            // Lists the names under the 32-bit uninstall key; each is passed on as a full path to
            // SIFunc.GetRegistryValue.
            subKeys = SIFunc.GetRegKey(regKey);
            foreach (string subKey in subKeys)
            {
                // Only uninstall entries whose key name contains one of these six ".{" markers are
                // taken as candidate products.
                if (subKey.IndexOf(".{EW") > -1 || subKey.IndexOf(".{EY") > -1 || subKey.IndexOf(".{WT") > -1 || subKey.IndexOf(".{ES") > -1 || subKey.IndexOf(".{EB") > -1 || subKey.IndexOf(".{EF") > -1)
                {
                    keyList.Add(subKey);
                    // Each value is read by name and turned into a string; ToString is called on
                    // each result, so every one of these values is expected on a matching key.
                    string DisplayName = SIFunc.GetRegistryValue(subKey, "DisplayName").ToString();
                    string InstallLocation = SIFunc.GetRegistryValue(subKey, "InstallLocation").ToString();
                    string DBName = SIFunc.GetRegistryValue(subKey, "DBName").ToString();
                    string DisplayVersion = SIFunc.GetRegistryValue(subKey, "DisplayVersion").ToString();
                    string ProductName = SIFunc.GetRegistryValue(subKey, "ProductName").ToString();
                    string AppCode = SIFunc.GetRegistryValue(subKey, "AppCode").ToString();

                    string CustomerName = SIFunc.GetRegistryValue(subKey, "CustomerName").ToString();
                    string ProductID = SIFunc.GetRegistryValue(subKey, "ProductID").ToString();
                    string RegisterInfo = SIFunc.GetRegistryValue(subKey, "RegisterInfo").ToString();

                    // The check is a substring test on the upper-cased AppCode, so a code such as
                    // "EYBABY6" passes because it appears inside the list text; an empty AppCode
                    // also passes.
                    if (string.IsNullOrEmpty(AppCode) || "ESHOP5,EYBABY6|EYBABY6.5,EWEIGHT5|EWEIGHT5.5,ESXN6,EBEAUTY5.5,ESHOPFS5".Contains(AppCode.ToUpper()))
                    {
                        AppDataConfigItem cfgItem = new AppDataConfigItem();
                        if (installedCfgApps != null)
                        {
                            // Leaves out products whose registry DBName exactly equals an already
                            // configured DBName; with a null list (as from AddNewApp) nothing is
                            // left out.
                            cfgItem = installedCfgApps.Find((c) => c.DBName.Equals(DBName));
                            if (cfgItem != null && !string.IsNullOrEmpty(cfgItem.DBName))
                            {
                                //如果已经存在配置信息中，则排除出去
                                continue;
                            }
                        }

                        installedProducts.Add(
                            new RegProductInfo()
                            {
                                DisplayName = DisplayName,
                                InstallLocation = InstallLocation,
                                DBName = DBName,
                                DisplayVersion = DisplayVersion,
                                ProductName = ProductName,
                                AppCode = AppCode,
                                CustomerName = CustomerName,
                                ProductID = ProductID,
                                RegisterInfo = RegisterInfo
                            }
                        );
                    }
                }
            }

            // May be empty, which btnSearch_Click turns into showing the manual folder button.
            return installedProducts;
        }

        /// <summary>
        /// Writes one app node with these attributes and returns its new GUID as the app ID.
        /// getInstalledCfgApps and btnSave_Click read the attributes by position (ProductName 0,
        /// DBName 4, BindingTime 12, ServiceDisplayName 13, RegisterInfo 16), so adding, removing
        /// or reordering keys here shifts those indexes.
        /// </summary>
        private string saveNewAppCfg(AppDataConfigItem product, string appConfigPath)
        {
            //保存应用程序设置
            Dictionary<string, string> addNodeAttr = new Dictionary<string, string>();
            addNodeAttr.Add("ProductName", product.ProductName);
            addNodeAttr.Add("ProductId", product.ProductId);
            // Connection fields (instance, port, database, password, account) are stored
            // DES-encrypted; the other fields are stored as given.
            addNodeAttr.Add("ExampleName", SIString.DESEncrypt(product.ExampleName));
            addNodeAttr.Add("DBPort", SIString.DESEncrypt(product.DBPort));
            addNodeAttr.Add("DBName", SIString.DESEncrypt(product.DBName));
            addNodeAttr.Add("ServiceStatus", product.ServiceStatus);
            addNodeAttr.Add("ServiceStatusName", product.ServiceStatusName);
            addNodeAttr.Add("Remarks", product.Remarks);
            addNodeAttr.Add("Password", SIString.DESEncrypt(product.Password));
            addNodeAttr.Add("Account", SIString.DESEncrypt(product.Account));
            addNodeAttr.Add("Product", product.Product);
            addNodeAttr.Add("CustomerName", product.CustomerName);
            // Time of binding in minute precision, for example "2020-01-31 14:05" style, taken
            // from local time at save.
            addNodeAttr.Add("BindingTime", DateTime.Now.ToString("yyyy-MM-dd HH:mm"));
            addNodeAttr.Add("ServiceDisplayName", product.ServiceDisplayName);
            addNodeAttr.Add("ServiceName", product.ServiceName);
            addNodeAttr.Add("ServiceVersion", product.ServiceVersion);
            addNodeAttr.Add("RegisterInfo", product.RegisterInfo);

            Guid guid = Guid.NewGuid();
            // The GUID becomes the node's id attribute; "Config" is passed as the parent node name
            // for SIXmlEditor.
            SIXmlEditor.CreateXmlNodeAttr(appConfigPath, "app", "id", guid.ToString(), addNodeAttr, "Config");
            return guid.ToString();
        }
        /// <summary>
        /// 渲染已识别的产品信息
        /// </summary>
        /// <param name="product"></param>
        private void render(eShopBigDataService.RegProductInfo product)
        {
            this.txtFolderPath.Text = product.InstallLocation;
            this.txtProductInfo.Text = $"{product.ProductName}-{product.CustomerName}";
            // Keeps the product so a later save can copy its registry fields; the text boxes show
            // only path and "ProductName-CustomerName".
            this._AddProduct = product;
        }
        /// <summary>
        /// 读取路径下的DB配置
        /// </summary>
        /// <param name="configPath">路径</param>
        /// <param name="ExampleName"></param>
        /// <param name="DBPort"></param>
        /// <param name="DBName"></param>
        /// <param name="Account"></param>
        /// <param name="Password"></param>
        /// <returns></returns>
        private bool readDbConfig(string configPath, out string ExampleName, out string DBPort, out string DBName, out string Account, out string Password)
        {
            // Out values start empty, so every failure path returns false with empty strings
            // rather than unset values.
            ExampleName = string.Empty;
            DBPort = string.Empty;
            DBName = string.Empty;
            Password = string.Empty;
            Account = string.Empty;

            // The product folder must hold Web.config at its root; any other folder fails here
            // with a prompt to choose the right path.
            string productWebConfigPath = Path.Combine(configPath, "Web.config");
            if (!File.Exists(productWebConfigPath))
            {
                SIFunc.Log($"解析数据库连接串，不存在文件{productWebConfigPath}");
                MessageBox.Show("请选择正确的路径！", GlobalVar.AppTitle);
                return false;
            }
            XmlDocument productWebConfig = new XmlDocument();
            // With no resolver, Load does not fetch external DTDs or entities that the file refers
            // to.
            productWebConfig.XmlResolver = null;
            productWebConfig.Load(productWebConfigPath);
            // Only the first add element under connectionStrings is used; its connectionString
            // attribute is encoded, not plain text.
            XmlNode xn = productWebConfig.SelectSingleNode("//connectionStrings");
            XmlElement xe = (XmlElement)xn.SelectNodes("add")[0];
            
            string connectionString = "";

            // The presence of eShopEN.ini next to Web.config decides how the attribute is decoded:
            // two DES decrypts followed by a JSON string, or else plain Base64 read as ASCII.
            string eShopCfgPath = Path.Combine(configPath, "eShopEN.ini");
            if (System.IO.File.Exists(eShopCfgPath))
            {
                //兼容加密插件修改连接
                var jsonSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();
                // Runs the inner decrypt first and the outer one on its result, then reads the
                // JSON string; a null result ends the read with a message.
                connectionString = jsonSerializer.Deserialize<string>(SIString.DESDecrypt(SIString.DESDecrypt(xe.GetAttribute("connectionString"), "YOUR_INNER_DES_KEY"), "YOUR_OUTER_DES_KEY")); 
                if (connectionString == null)
                {
                    MessageBox.Show("请选择正确的路径，并确认所选路径对应系统能正常运行！", GlobalVar.AppTitle);
                    return false;
                }
            } 
            else
            {
                // Without the ini file the attribute is Base64 of the ASCII connection string.
                connectionString = System.Text.Encoding.ASCII.GetString(Convert.FromBase64String(xe.GetAttribute("connectionString")));
            }

            // Parses key=value pairs; for example "Data Source=db1,1433;Database=shop;User
            // ID=u;Password=p" gives ExampleName "db1,1433", DBPort "1433", DBName "shop", Account
            // "u", Password "p".
            string[] configItems = connectionString.Split(';');
            foreach (string configItem in configItems)
            {
                if (configItem.Split('=').Length > 1)
                {
                    string keyName = configItem.Split('=')[0].ToLower();
                    switch (keyName)
                    {
                        case "data source":
                            // ExampleName keeps the whole value, port included, while DBPort takes
                            // only the part after the first comma.
                            ExampleName = configItem.Split('=')[1];
                            // With no comma in the data source, DBPort stays empty, which is still
                            // accepted.
                            if (configItem.Split('=')[1].Split(',').Length > 1)
                            {
                                DBPort = configItem.Split('=')[1].Split(',')[1];
                            }
                            break;
                        case "database":
                            DBName = configItem.Split('=')[1];
                            break;
                        case "password":
                            Password = configItem.Split('=')[1];
                            break;
                        case "user id":
                            Account = configItem.Split('=')[1];
                            break;
                    }

                }
            }
            // Instance, database, password and account are all required; the port is optional.
            if (!string.IsNullOrEmpty(ExampleName) && !string.IsNullOrEmpty(DBName) && !string.IsNullOrEmpty(Password) && !string.IsNullOrEmpty(Account))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 检查新增App中的数据库如果，配置中不存配置信息，则自动补充配置，如果自行删除App配置文件中配置文件，则仍然兼容本机可以安装的服务类型
        /// </summary>
        /// <param name="installedCfgApps">当前已配置过的App系列的服务</param>
        /// <param name="newAppDbName">需要补充的服务</param>
        /// <returns></returns>
        public AppDataConfigItem AddNewApp(List<AppDataConfigItem> installedCfgApps, string newAppDbName)
        {
            // Compares trimmed, upper-cased names, so " shop " matches "SHOP"; a match returns the
            // stored entry and writes nothing.
            foreach (AppDataConfigItem installedCfgApp in installedCfgApps)
            {
                if (installedCfgApp.DBName.Trim().ToUpper().Equals(newAppDbName.Trim().ToUpper()))
                {
                   
                    return installedCfgApp;
                }
            }
            SIFunc.Log($"增加App配置文件，App中DbName{newAppDbName}未配置过，则从注册表检索是否产品已安装");
            // The registry is searched with no exclusion list, so products that are already
            // configured can also match here.
            List<RegProductInfo> regProductList = getInstalledRegApps();
            RegProductInfo matchedProduct = null;
            foreach (RegProductInfo regProduct in regProductList)
            {
                if (regProduct.DBName.Trim().ToUpper().Equals(newAppDbName.Trim().ToUpper()))
                {
                    matchedProduct = regProduct;
                    break;
                }
            }
            // An empty AppDataConfigItem, not null, signals that no installed product uses this
            // database.
            if (matchedProduct == null)
            {
                return new AppDataConfigItem();
            }
            // Sets the same shared field that render sets, so a later btnSave_Click on this form
            // would use this product.
            _AddProduct = matchedProduct;
            string folderPath = _AddProduct.InstallLocation;
            string appConfigPath = Path.Combine(Application.StartupPath, GlobalVar.AppDataConfigFilename);

            string DBPort = "";
            string ExampleName = string.Empty;
            string DBName = string.Empty;
            string Password = string.Empty;
            string Account = string.Empty;
            var appDataConfigItem = new AppDataConfigItem();
            // readDbConfig may show a message box on failure even though this path has no dialog
            // steps of its own.
            if (readDbConfig(folderPath, out ExampleName, out DBPort, out DBName, out Account, out Password) == false)
            {
                return appDataConfigItem;
            }
            appDataConfigItem.ProductName = _AddProduct.ProductName;
            appDataConfigItem.ProductId = _AddProduct.ProductID;
            appDataConfigItem.ExampleName = ExampleName;
            appDataConfigItem.DBPort = DBPort;
            appDataConfigItem.DBName = DBName;
            appDataConfigItem.ServiceStatus = "Not";
            appDataConfigItem.ServiceStatusName = "未安装";
            appDataConfigItem.Remarks = "";
            appDataConfigItem.Password = Password;
            appDataConfigItem.Account = Account;
            appDataConfigItem.Product = _AddProduct.AppCode;
            appDataConfigItem.CustomerName = _AddProduct.CustomerName;
            appDataConfigItem.ServiceDisplayName = "请点击启动进行安装服务";
            appDataConfigItem.RegisterInfo = _AddProduct.RegisterInfo;
            // The item gets the new GUID as AppId, so the caller can tell a newly saved entry from
            // the empty failure result.
            appDataConfigItem.AppId = saveNewAppCfg(appDataConfigItem, appConfigPath);
            return appDataConfigItem;
        }
        /// <summary>
        /// Reads the saved config back into items by attribute position, decrypting instance, port
        /// and database name, and returns them sorted by product name; a missing file gives an
        /// empty list.
        /// </summary>
        private List<AppDataConfigItem> getInstalledCfgApps()
        {
            List<AppDataConfigItem> installedApps = new List<AppDataConfigItem>();
            AppDataConfig appDataCfgs = new AppDataConfig();
            string appConfigPath = Path.Combine(Application.StartupPath, GlobalVar.AppDataConfigFilename);
            if (File.Exists(appConfigPath))
            {
                var xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(AppDataConfig));
                // The whole file is read into memory first, then deserialized from a string
                // reader.
                using (TextReader reader = new StringReader(System.IO.File.ReadAllText(appConfigPath)))
                {
                    appDataCfgs = xmlSerializer.Deserialize(reader) as AppDataConfig;
                }
                SIFunc.GetServices();
                AppDataConfigItem installedApp;
                // Positions follow the attribute order written by saveNewAppCfg; indexes 14 and 15
                // are not mapped here.
                foreach (AppDataApp item in appDataCfgs.App)
                {
                    installedApp = new AppDataConfigItem();
                    installedApp.AppId = item.Id;
                    installedApp.ProductName = item.Add[0].Value;
                    installedApp.ProductId = item.Add[1].Value;
                    installedApp.ExampleName = SIString.DESDecrypt(item.Add[2].Value);
                    installedApp.DBPort = SIString.DESDecrypt(item.Add[3].Value);
                    installedApp.DBName = SIString.DESDecrypt(item.Add[4].Value);
                    installedApp.ServiceStatus = item.Add[5].Value;
                    installedApp.ServiceStatusName = item.Add[6].Value;
                    installedApp.Remarks = item.Add[7].Value;
                    installedApp.Password = item.Add[8].Value;
                    installedApp.Account = item.Add[9].Value;
                    installedApp.Product = item.Add[10].Value;
                    installedApp.CustomerName = item.Add[11].Value;
                    installedApp.BindingTime = item.Add[12].Value;
                    installedApp.ServiceDisplayName = item.Add[13].Value;
                    installedApp.RegisterInfo = item.Add[16].Value;
                    installedApps.Add(installedApp);
                }
                //按照产品名称排序
                installedApps.Sort((AppDataConfigItem x, AppDataConfigItem y) => { return x.ProductName.CompareTo(y.ProductName); }); 
            }

            return installedApps;
        }
        /// <summary>
        /// 定义窗体广捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Shortcuts call the button handlers directly with null sender and arguments: Esc or
            // Ctrl+E close, Ctrl+F identifies, Ctrl+T tests, Ctrl+S saves, F1 opens help.
            bool handled = false;
            if (keyData == Keys.Escape || keyData == (Keys.Control | Keys.E))
            {
                handled = true;
                btnClose_Click(null, null);
            }
            else if (keyData == (Keys.Control | Keys.F))
            {
                handled = true;
                btnSearch_Click(null, null);
            }
            else if (keyData == (Keys.Control | Keys.T))
            {
                handled = true;
                btnTest_Click(null, null);
            }
            else if (keyData == (Keys.Control | Keys.S))
            {
                handled = true;
                btnSave_Click(null, null);
            }
            else if (keyData == (Keys.F1))
            {
                handled = true;
                btnF1_Click();
            }

            // Returning true for a handled key stops it from reaching the focused control; other
            // keys go to the default processing.
            return handled || base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
