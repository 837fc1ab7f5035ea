/*
 * Checks that QueryString decodes %u escapes and joins repeated keys with commas. A valueless key
 * reads as absent but is written back as "c=", and a rebuilt string parses back to the same
 * values.
 */
using JalviNo.eShop.BaseLib.Net;
using Xunit;

namespace Tests.Part005
{
    public class QueryStringTests
    {
        [Fact]
        public void Parses_edits_and_rebuilds_a_query_string()
        {
            var qs = new QueryString("http://host/page.aspx?a=1&b=%u4e2d&x=1&x=2&c");
            Assert.Equal("1", qs["a"]);
            Assert.Equal("中", qs["b"]);
            Assert.Equal("1,2", qs["x"]);
            Assert.False(qs.Contains("c"));

            qs.Add("a", "3", true).Add("d", "中 文").Add("d", "x").Remove("x");
            Assert.Equal("?a=3&b=%u4e2d&c=&d=%u4e2d+%u6587&d=x", qs.ToString());

            var back = new QueryString(qs.ToString());
            Assert.Equal("中 文,x", back["d"]);
            Assert.Equal("3", back["a"]);
        }
    }
}
