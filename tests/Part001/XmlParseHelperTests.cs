/*
 * Exercises XmlParseHelper on a fresh temporary settings file per test, which starts with empty
 * DbSet values and no products. The tests cover database settings, adding, finding and deleting
 * products, option defaults and overrides, and whether each helper writes back to the file it
 * loaded, each checked by reopening the file.
 */
using System;
using System.IO;
using System.Linq;
using eShopBigDataService;
using Xunit;

namespace Tests.Part001
{
    /// <summary>
    /// The service's settings file through XmlParseHelper, on a temporary file.
    /// </summary>
    public class XmlParseHelperTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance per test, so each test gets its own file.
        /// </summary>
        private readonly string _file = Path.Combine(Path.GetTempPath(), "p001_" + Guid.NewGuid().ToString("N") + ".xml");

        public XmlParseHelperTests()
        {
            File.WriteAllText(_file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppSet><DbSet><InstanceName /><Port /><UserName /><Pwd /></DbSet><ProductSet /></AppSet>");
        }

        public void Dispose()
        {
            File.Delete(_file);
        }

        [Fact]
        public void SettingsFile_DbSettingsProductsAndOptions()
        {
            using (var helper = new XmlParseHelper(_file))
            {
                // Each of the four values is followed by '|', so four empty values give "||||".
                Assert.Equal("||||", helper.GetDBConfig());
                helper.SetDBConfig(SIString.DESEncrypt("srv"), SIString.DESEncrypt("1433"), SIString.DESEncrypt("sa"), SIString.DESEncrypt("pw"));
                helper.SetDBConfig(SIString.DESEncrypt("srv2"), "", SIString.DESEncrypt("sa"), "");
                // In the second call, the empty port replaced "1433", while the empty password
                // left "pw" in place.
                Assert.Equal("srv2||sa|pw|", helper.GetDBConfig());

                helper.CreateProduct("ESHOP5", "ShopDb");
                helper.CreateProduct("EWEIGHT5", "WeightDb");
                helper.CreateProduct("ESHOP5", "SHOPDB");
                // Lookup trims and ignores case, yet "SHOPDB" was still added as a third entry;
                // GetAllProducts keeps insertion order.
                Assert.True(helper.isDbExist(" shopdb "));
                Assert.False(helper.isDbExist("Other"));
                Assert.Equal(new[] { "ShopDb", "WeightDb", "SHOPDB" }, helper.GetAllProducts().Select(p => p.Value));

                // Defaults with no option nodes: false, 120, "50", 500 and true.
                Assert.False(helper.IsDebug());
                Assert.Equal(120, helper.SqlTimeOut());
                Assert.Equal("50", helper.BatchCount());
                Assert.Equal(500, helper.RemindCount());
                Assert.True(helper.IsRefreshStatus());
                var root = helper.SelectSingleNode("AppSet");
                helper.CreateNode(root, "Debug", " TRUE ");
                helper.CreateNode(root, "SqlTimeOut", "30");
                helper.CreateNode(root, "BatchCount", "20");
                // " TRUE " counts as true, the non-number "x" gives 0, and "no" gives false.
                helper.CreateNode(root, "RemindCount", "x");
                helper.CreateNode(root, "RefreshStatus", "no");
                helper.SaveChanges();
                Assert.True(helper.IsDebug());
                Assert.Equal(30, helper.SqlTimeOut());
                Assert.Equal("20", helper.BatchCount());
                Assert.Equal(0, helper.RemindCount());
                Assert.False(helper.IsRefreshStatus());
            }
            // Dispose leaves the file path in place, so a later helper reads the same file.
            using (var again = new XmlParseHelper())
            {
                // The helper built with no path reads what the first one wrote.
                Assert.Equal("srv2||sa|pw|", again.GetDBConfig());
                Assert.Equal(3, again.GetAllProducts().Count);
            }
        }

        [Fact]
        public void DelProduct_RemovesEveryMatch()
        {
            using (var helper = new XmlParseHelper(_file))
            {
                helper.CreateProduct("ESHOP5", "ShopDb");
                helper.CreateProduct("ESHOP5", "shopdb");
                helper.CreateProduct("EWEIGHT5", "WeightDb");
                helper.CreateProduct("ESHOP5", "ShopDb");
                // Three of the four entries match "SHOPDB" in some casing, including a duplicate,
                // and all three go.
                helper.DelProduct("SHOPDB");
            }
            using (var helper = new XmlParseHelper(_file))
            {
                Assert.Equal(new[] { "WeightDb" }, helper.GetAllProducts().Select(p => p.Value));
            }
        }

        [Fact]
        public void Each_helper_saves_to_the_file_it_loaded()
        {
            var other = Path.Combine(Path.GetTempPath(), "p001_" + Guid.NewGuid().ToString("N") + ".xml");
            File.Copy(_file, other);
            try
            {
                using (var first = new XmlParseHelper(_file))
                using (var second = new XmlParseHelper(other))
                {
                    // Two helpers are open at once; the product must be written to _file only, not
                    // to the file the second helper loaded.
                    first.CreateProduct("ESHOP5", "ShopDb");
                }
                using (var helper = new XmlParseHelper(other))
                {
                    Assert.Empty(helper.GetAllProducts());
                }
            }
            finally
            {
                File.Delete(other);
            }
        }
    }
}
