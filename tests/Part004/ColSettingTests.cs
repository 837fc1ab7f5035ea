/*
 * Tests how grid column lists are produced. ColsDefaultSetting.Clone turns a grid key into a list
 * of t_sys_grid_column_setting rows, and the tests check four things: each call returns its own
 * copy, unknown or one-character keys fail, preset rows carry a field, title and width, and PRGrid
 * and the stock print settings change their columns with values put into an in-memory
 * ISysSettingService through Register. Two tests run in separate AppDomains: one compiles a patch
 * assembly that supplies a row for an unknown key, and the other hosts an ASP.NET application so
 * ApplicationConfig.AssemDic can send a key prefix to a DLL in the site's bin. Register replaces
 * the service in the shared ObjectContainer, so a test registers its values before it builds
 * columns.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Web;
using System.Web.Hosting;
using EVMETOR.ESHOP5.Application.Col;
using EVMETOR.ESHOP5.Application.Col.ColumnSetting;
using EVMETOR.ESHOP5.Application.Core;
using EVMETOR.ESHOP5.Domain.Admin.Contract;
using EVMETOR.ESHOP5.Entity;
using JalviNo.eShop.FrameWorkLib.Components;
using Microsoft.CSharp;
using Xunit;

namespace Tests.Part004
{
    /// <summary>Stands in for the site's system settings service (t_sys_system): values set by the test.</summary>
    public class SysSettings : ISysSettingService
    {
        /// <summary>
        /// Keys are system variable ids, and a missing key makes GetSystemValByVarId return the
        /// caller's default, so a test only sets the ids it cares about.
        /// </summary>
        public Dictionary<string, string> Values = new Dictionary<string, string>();

        /// <summary>
        /// The third argument is not used, and the lookup is an exact, case-sensitive dictionary
        /// match.
        /// </summary>
        public string GetSystemValByVarId(string varId, string defVal, bool b) => Values.TryGetValue(varId, out var v) ? v : defVal;

        /// <summary>
        /// An unset id yields the empty string, which the stock print test uses as its ordinary,
        /// non-"T" case.
        /// </summary>
        public string SubTradeVersion() => GetSystemValByVarId("SubTradeVersions", "", true);

        /// <summary>
        /// Only the exact string "1" counts as on. A missing id defaults to "0", so unset ids read
        /// as off.
        /// </summary>
        public bool ShowSysVarId(string varId) => GetSystemValByVarId(varId, "0", true) == "1";

        public string TradeVersions() => GetSystemValByVarId("TradeVersions", "", true);
    }

    /// <summary>Runs Clone inside an ASP.NET application domain, during a request, as the site does.</summary>
    public class SiteHost : MarshalByRefObject
    {
        /// <summary>
        /// Runs inside the domain that ApplicationHost creates and is called through a proxy. It
        /// returns the single column's field or the exception's message, so both success and
        /// failure come back to the caller as plain strings.
        /// </summary>
        public string Clone(string assemKey, string dll, string key)
        {
            // A request with an empty page and query gives HttpContext.Current a value, so Clone
            // runs with a current request as it does inside the site.
            HttpContext.Current = new HttpContext(new SimpleWorkerRequest("", "", TextWriter.Null));
            // The test passes "Zz" and "ZzCols", so keys starting with that prefix are looked up
            // in ZzCols.dll.
            ApplicationConfig.AssemDic[assemKey] = dll;
            try
            {
                // Single turns any list that does not hold exactly one row into an exception, and
                // that exception's message is returned like any other failure.
                return ColsDefaultSetting.Clone(key).Single().field;
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }

    public class ColSettingTests
    {
        /// <summary>
        /// Compiles the source into an assembly at output, referencing System.dll and the assembly
        /// that defines t_sys_grid_column_setting. The assert message joins every compiler error,
        /// so a failed build shows why it failed.
        /// </summary>
        private static void Compile(string source, string output)
        {
            var parameters = new CompilerParameters(new[] { "System.dll", typeof(t_sys_grid_column_setting).Assembly.Location }, output);
            var result = new CSharpCodeProvider().CompileAssemblyFromSource(parameters, source);
            Assert.False(result.Errors.HasErrors, string.Join("\n", result.Errors.Cast<CompilerError>()));
        }

        /// <summary>
        /// Takes alternating name and value pairs, so the array needs an even length:
        /// ("item_multi_unit", "1", "TradeVersions", "A") gives two entries.
        /// </summary>
        private static SysSettings Register(params string[] nameValues)
        {
            var settings = new SysSettings();
            for (var i = 0; i < nameValues.Length; i += 2)
            {
                settings.Values[nameValues[i]] = nameValues[i + 1];
            }
            ObjectContainer.RegisterInstance<ISysSettingService>(settings);
            return settings;
        }

        [Fact]
        public void Clone_gives_a_fresh_copy_of_the_cached_columns_of_a_key()
        {
            // The first copy's title is changed, and the second call must not see it, which shows
            // that Clone hands out new row objects each time.
            var first = ColsDefaultSetting.Clone("AOGrid");
            first[0].title = "changed";
            var second = ColsDefaultSetting.Clone("AOGrid");

            Assert.Equal(new[] { "fee_code", "fee_name", "fee_amount", "memo" }, second.Select(c => c.field));
            Assert.Equal("费用代码", second[0].title);
            // Every cloned row carries the grid key as its flag.
            Assert.All(second, c => Assert.Equal("AOGrid", c.flag));
            Assert.Equal(new[] { "cb", "id", "name" }, ColsDefaultSetting.Clone("BaseSelectTransTypeGridMany").Select(c => c.field));
        }

        [Fact]
        public void Clone_of_an_unknown_or_too_short_key_fails()
        {
            // An unknown key throws a plain Exception whose message is compared exactly.
            Assert.Equal("未找到此表格的列配置文件！", Assert.Throws<Exception>(() => ColsDefaultSetting.Clone("NoSuchGrid")).Message);
            // A one-character key fails with ArgumentOutOfRangeException rather than the not-found
            // message.
            Assert.Throws<ArgumentOutOfRangeException>(() => ColsDefaultSetting.Clone("A"));
        }

        [Theory]
        [InlineData("RptAreaSaleQueryBigClass")]
        [InlineData("RptAreaSaleQueryDay")]
        [InlineData("RptGoodSalesAmt")]
        [InlineData("RptGoodSalesProfit")]
        [InlineData("RptGoodSalesQty")]
        [InlineData("RptGoodSalesBranch")]
        [InlineData("RptSupplierFundsQueryAccountsPayableBranchSummary")]
        [InlineData("RptTradeTimeout")]
        [InlineData("RptWholesaleItemClsQueryItemSummary")]
        [InlineData("RptWholesaleQueryItemSumCustomerGroup")]
        [InlineData("SeasonItem")]
        public void Rows_started_from_a_column_preset_have_field_title_and_width(string key)
        {
            // For each preset key, every row needs a non-empty field, a non-empty title and a
            // positive width.
            var columns = ColsDefaultSetting.Clone(key);

            Assert.NotEmpty(columns);
            Assert.All(columns, c =>
            {
                Assert.False(string.IsNullOrEmpty(c.field));
                Assert.False(string.IsNullOrEmpty(c.title));
                Assert.True(c.width > 0);
            });
        }

        [Fact]
        public void Branch_item_query_shows_the_supplier_code_and_name_columns()
        {
            var columns = ColsDefaultSetting.Clone("RptBranchItemPFQuery");
            // Filtering by title prefix keeps the clone's own order, so the supplier code must
            // come before the supplier name.
            Assert.Equal(new[] { "supcust_no", "main_supcust" }, columns.Where(c => c.title.StartsWith("供应商")).Select(c => c.field));
        }

        [Fact]
        public void A_preset_row_keeps_what_the_initialiser_sets_over_the_preset()
        {
            var columns = ColsDefaultSetting.Clone("RptGoodSalesAmt");

            // The tuple compares three properties at once. orderIndex is nullable, and .Value
            // throws if the first row has none.
            Assert.Equal(("item_no", "货号", 0), (columns[0].field, columns[0].title, columns[0].orderIndex.Value));
            // The sixth row, at index 5, must carry the percent formatter together with its field
            // and title.
            Assert.Equal(("avg_rate", "毛利率", "percent"), (columns[5].field, columns[5].title, columns[5].formatter));
        }

        [Theory]
        [InlineData("1", "A", 14)]
        [InlineData("1", "B", 11)]
        [InlineData("0", "A", 11)]
        public void PRGrid_adds_multi_unit_columns_only_when_on_and_trade_version_A(string multiUnit, string version, int count)
        {
            // Both settings matter. With multi-unit "1" and trade version "A", three more columns
            // are added (11 + 3 = 14); if either condition is missing, the base 11 remain.
            Register("item_multi_unit", multiUnit, "TradeVersions", version);

            var columns = new PRGrid().Get();

            Assert.Equal(count, columns.Count);
            // count == 14 doubles as the expectation of whether the multiunit_no column is
            // present.
            Assert.Equal(count == 14, columns.Any(c => c.field == "multiunit_no"));
            Assert.All(columns, c => Assert.Equal("PRGrid", c.flag));
        }

        [Theory]
        [InlineData("RptStockQueryWS", "jcstock_amt")]
        [InlineData("RptStockQuerySupply", "jcstock_amt")]
        [InlineData("RptStockQueryWSNoneSubSum", "jcstock_amt")]
        [InlineData("RptStockQueryWSAllClassSum", "jcstock_amt")]
        [InlineData("RptStockQueryWSAnalyze", "njcstock_qty")]
        public void Stock_print_columns_drop_consignment_columns_for_sub_trade_version_T(string key, string second)
        {
            // Registers the settings again before each build, then creates the print setting by
            // its full type name from the assembly that declares IPrintSettings. Each theory key
            // must therefore name a class in that namespace.
            List<string> Fields(string subTradeVersions)
            {
                Register("SubTradeVersions", subTradeVersions);
                var setter = (IPrintSettings)typeof(IPrintSettings).Assembly.CreateInstance("EVMETOR.ESHOP5.Application.Col.PrintSetting." + key);
                return setter.Get().Select(c => c.field).ToList();
            }

            var all = Fields("");
            var distribution = Fields("T");

            Assert.Contains("jcstock_qty", all);
            Assert.Contains(second, all);
            // Comparing against the filtered full list also checks order: apart from jcstock_qty
            // and the key's second field, the "T" list must match the ordinary list position by
            // position.
            Assert.Equal(all.Where(f => f != "jcstock_qty" && f != second), distribution);
        }

        [Fact]
        public void An_unknown_key_is_handed_to_a_loaded_patch_assembly()
        {
            // As in the site, the application base ends with a separator (the helper appends "Patch\" to it).
            var setup = AppDomain.CurrentDomain.SetupInformation;
            // TrimEnd leaves exactly one separator whether or not the base already ended with one,
            // so "C:\t\" and "C:\t" both become "C:\t\".
            setup.ApplicationBase = setup.ApplicationBase.TrimEnd('/', '\\') + Path.DirectorySeparatorChar;
            // The patch assembly is loaded only into this new domain, and unloading the domain
            // discards it.
            var domain = AppDomain.CreateDomain("patch", null, setup);
            try
            {
                // DoCallBack runs the static method inside the new domain. It returns nothing, so
                // the outcome comes back through the domain's "result" data slot.
                domain.DoCallBack(CloneWithPatch);
                Assert.Equal("NoSuchGrid:patch_col", domain.GetData("result"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Compiles a patch DLL into a unique temp folder, copies it into the base directory's
        /// Patch folder and loads it, then clones an unknown key. The patch's GridColumnCtrl
        /// appends one row stamped with the grid name, so the result is "NoSuchGrid:patch_col"
        /// instead of the not-found exception.
        /// </summary>
        private static void CloneWithPatch()
        {
            // A new GUID for each run keeps repeated runs from reusing a folder.
            var dir = Path.Combine(Path.GetTempPath(), "part004patch" + Guid.NewGuid().ToString("N"));
            var dll = Path.Combine(Directory.CreateDirectory(dir).FullName, SpecialCustomerExtendHelper.PATCH_DLL);
            // The patch declares its own IGridColumnCtrlExtend in EVMETOR.ESHOP5.Patch, and its
            // method appends a row whose flag is the grid name it is given.
            Compile(@"using System.Collections.Generic; using EVMETOR.ESHOP5.Entity;
                namespace EVMETOR.ESHOP5.Patch {
                    public interface IGridColumnCtrlExtend { }
                    public class GridColumnCtrl : IGridColumnCtrlExtend {
                        public void DealDefaultColumns2SpecialCustomer(List<t_sys_grid_column_setting> list, string grid) {
                            list.Add(new t_sys_grid_column_setting { flag = grid, field = ""patch_col"", title = ""客户列"" });
                        }
                    }
                }", dll);
            // The helper checks the file at its own path, then uses the patch assembly already loaded.
            Directory.CreateDirectory(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Patch"));
            // The target path is built by concatenation, so it relies on BaseDirectory ending in a
            // separator. The overwrite flag replaces any copy left from a previous run.
            File.Copy(dll, AppDomain.CurrentDomain.BaseDirectory + @"Patch\" + SpecialCustomerExtendHelper.PATCH_DLL, true);
            Assembly.LoadFrom(dll);

            var column = ColsDefaultSetting.Clone("NoSuchGrid").Single();
            // Joining flag and field with a colon lets one string carry both back across the
            // domain boundary.
            AppDomain.CurrentDomain.SetData("result", column.flag + ":" + column.field);
            // Only the temp folder is removed; the copy under Patch stays in place.
            Directory.Delete(dir, true);
        }

        [Fact]
        public void AssemDic_points_a_grid_prefix_at_a_dll_in_the_sites_bin()
        {
            // The ASP.NET application is started from a domain of its own, unloaded afterwards, so System.Web stays out of the test domain.
            var domain = AppDomain.CreateDomain("site", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                domain.DoCallBack(CloneInSite);
                // ZzGrid implements IColumnSettings and returns its one column. ZzPlain implements
                // nothing, so the lookup returns the message asking for column settings instead.
                Assert.Equal("zz_col", domain.GetData("ZzGrid"));
                Assert.Equal("请添加相应的列设置！", domain.GetData("ZzPlain"));
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        /// <summary>
        /// Builds a throwaway site folder whose bin holds a copy of every DLL from the test's base
        /// directory plus a freshly compiled ZzCols.dll. It then starts an ASP.NET host over that
        /// folder and stores each key's result in this domain's data under the key's name.
        /// </summary>
        private static void CloneInSite()
        {
            var site = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "part004site" + Guid.NewGuid().ToString("N"))).FullName;
            var bin = Directory.CreateDirectory(Path.Combine(site, "bin")).FullName;
            // Copying every DLL puts the assembly that defines SiteHost into bin, which
            // CreateApplicationHost needs in order to load that type in the new application.
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
            {
                File.Copy(file, Path.Combine(bin, Path.GetFileName(file)));
            }
            Compile(@"using System.Collections.Generic; using EVMETOR.ESHOP5.Entity;
                namespace ZzCols.ColumnSetting {
                    public class ZzGrid : EVMETOR.ESHOP5.Application.Col.IColumnSettings {
                        public List<t_sys_grid_column_setting> Get() {
                            return new List<t_sys_grid_column_setting> { new t_sys_grid_column_setting { flag = ""ZzGrid"", field = ""zz_col"" } };
                        }
                    }
                    public class ZzPlain { }
                }", Path.Combine(bin, "ZzCols.dll"));
            try
            {
                // CreateApplicationHost starts an application domain rooted at the site folder and
                // returns a proxy, so each Clone call below runs inside the site.
                var host = (SiteHost)ApplicationHost.CreateApplicationHost(typeof(SiteHost), "/", site);
                foreach (var key in new[] { "ZzGrid", "ZzPlain" })
                {
                    AppDomain.CurrentDomain.SetData(key, host.Clone("Zz", "ZzCols", key));
                }
            }
            finally
            {
                Directory.Delete(site, true);
            }
        }

        [Fact]
        public void SetOrderAndName_renumbers_and_stamps_the_columns_in_place()
        {
            // Both rows start at orderIndex 5, and one has an old flag, so the test shows that
            // both values are overwritten.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { field = "a", orderIndex = 5 },
                new t_sys_grid_column_setting { field = "b", orderIndex = 5, flag = "old" }
            };

            // Assert.Same shows that the extension returns the very list it was given, not a copy.
            Assert.Same(list, list.SetOrderAndName("MyGrid"));
            // Rows are renumbered from 0 in list order, whatever indexes they held before.
            Assert.Equal(new int?[] { 0, 1 }, list.Select(c => c.orderIndex));
            Assert.All(list, c => Assert.Equal("MyGrid", c.flag));
        }
    }
}
