/*
 * Calls PromManager's public methods with JSON strings and parses the ResultClass JSON they
 * return, where ErrorCode 1 means success and 0 failure with an ErrorMessage. DESEncrypt is
 * checked by decrypting its output with the configured key, and ElecPoster by the poster window it
 * opens or brings back. SendMpMessage is checked against a local CloudChainServer on the
 * configured URL's port, which records each message and account query, and then against the
 * message flow table. Most tests call Part003Env.Init first, since without it the calls answer the
 * init-first message; the send tests also call CreateDb for a fresh database.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using CloudChainStub;
using Newtonsoft.Json.Linq;
using PubConsole;
using Xunit;

namespace Tests.Part003
{
    /// <summary>
    /// PromManager's calls as the design tool makes them: JSON in, ResultClass JSON out.
    /// </summary>
    [Collection("Part003")]
    public class PromManagerTests
    {
        /// <summary>
        /// The exact ErrorMessage answered when a call arrives before Init.
        /// </summary>
        private const string NotInit = "请先调用类库函数Init初始化！";

        private static JObject Result(string json)
        {
            return JObject.Parse(json);
        }

        [Fact]
        public void DESEncrypt_GivesTheUrlEscapedDesOfTheText()
        {
            // Mixes URL-special characters, a space and non-ASCII text, so both the escaping and
            // the UTF-8 encoding are exercised.
            string text = "card=V0001&amt=12.50 会员";
            string result = new PromManager().DESEncrypt(text);

            // No raw '+' or '/' remains, so the Base64 output has been URL-escaped.
            Assert.DoesNotContain("+", result);
            Assert.DoesNotContain("/", result);
            // The configured DESKey's UTF-8 bytes serve as both key and IV; DES takes exactly 8
            // bytes, so a key of another length makes the Key setter throw.
            byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["DESKey"]);
            // Undoes the output in reverse: unescape, Base64-decode, then decrypt with the
            // provider's default CBC mode and PKCS7 padding.
            byte[] data = Convert.FromBase64String(Uri.UnescapeDataString(result));
            using (var des = new DESCryptoServiceProvider { Key = key, IV = key })
                Assert.Equal(text, Encoding.UTF8.GetString(des.CreateDecryptor().TransformFinalBlock(data, 0, data.Length)));
        }

        [Fact]
        public void Calls_BeforeInit_AnswerInitFirst()
        {
            // The context is shared by every test in the process, so clearing its SParam puts
            // PromManager back in the not-initialised state.
            SpContext.GetMcContext().SParam = null;
            var pm = new PromManager();

            // Both calls must refuse, and ElecPoster must not open a window before refusing.
            foreach (var answer in new[] { pm.ElecPoster("{\"yPos\":10}"), pm.SendMpMessage("{\"shopid\":\"S001\"}") })
            {
                Assert.Equal("0", (string)Result(answer)["ErrorCode"]);
                Assert.Equal(NotInit, (string)Result(answer)["ErrorMessage"]);
            }
            Assert.Empty(Posters());
        }

        /// <summary>
        /// The open poster windows (other parts' tests open windows of their own meanwhile).
        /// </summary>
        private static Form[] Posters()
        {
            // Filtering by type ignores windows that other tests left open.
            return Application.OpenForms.Cast<Form>().Where(f => f is FrmElecPoster).ToArray();
        }

        [Fact]
        public void ElecPoster_OpensThePosterAtYPos_ThenRaisesTheOpenOne()
        {
            Assert.Equal("1", (string)Result(Part003Env.Init())["ErrorCode"]);
            var pm = new PromManager();
            try
            {
                // yPos 120 must place the poster's Top at 120.
                Assert.Equal("1", (string)Result(pm.ElecPoster("{\"yPos\":120}"))["ErrorCode"]);
                Form poster = Posters().Single();
                Assert.Equal("电子海报", poster.Text);
                Assert.Equal(120, poster.Top);

                // Hides the poster; a second call, even with an empty argument, must show the same
                // instance again instead of opening another.
                poster.Hide();
                Assert.Equal("1", (string)Result(pm.ElecPoster(""))["ErrorCode"]);
                Assert.Same(poster, Posters().Single());
                Assert.True(poster.Visible);
            }
            finally
            {
                // Closes every poster even when an assertion fails, so later tests that count
                // posters start from none.
                foreach (Form form in Posters())
                    form.Close();
            }
        }

        [Fact]
        public void ElecPoster_RefusesWhenTheProductHasNoPoster()
        {
            // IsSupportEP false in the Init JSON turns the poster off for the product.
            Part003Env.Init("{\"IsSupportEP\": false}");

            JObject answer = Result(new PromManager().ElecPoster("{\"yPos\":120}"));

            Assert.Equal("0", (string)answer["ErrorCode"]);
            Assert.Equal("当前产品不支持电子海报！", (string)answer["ErrorMessage"]);
            Assert.Empty(Posters());
        }

        private static CloudChainServer CloudChain()
        {
            // Five accounts of one shop and parent phone: no validity, a validity not yet passed,
            // a validity already passed, supplier SUP02, and no openId; only the first two suit
            // SUP01.
            string accounts = @"[
                { shopId: 'S001', parentPhone: '13800000001', supcustNo: 'SUP01', accountPhone: '13900000011', openId: 'oSUB-11', validity: '' },
                { shopId: 'S001', parentPhone: '13800000001', supcustNo: 'SUP01', accountPhone: '13900000012', openId: 'oSUB-12', validity: '2099-12-31' },
                { shopId: 'S001', parentPhone: '13800000001', supcustNo: 'SUP01', accountPhone: '13900000013', openId: 'oSUB-13', validity: '2020-01-01' },
                { shopId: 'S001', parentPhone: '13800000001', supcustNo: 'SUP02', accountPhone: '13900000014', openId: 'oSUB-14', validity: '' },
                { shopId: 'S001', parentPhone: '13800000001', supcustNo: 'SUP01', accountPhone: '13900000015', openId: '', validity: '' } ]";
            // Listens on the port of the configured CloudChainUrl, so PromManager reaches it
            // without any other setting; disposing the server stops it.
            int port = new Uri(ConfigurationManager.AppSettings["CloudChainUrl"]).Port;
            return new CloudChainServer(port, JArray.Parse(accounts).Cast<JObject>());
        }

        /// <summary>
        /// cust_no selects the supplier whose accounts also get the message, mobile is the parent
        /// phone they are looked up by, and touser is the recipient named in the message itself.
        /// </summary>
        private const string Message = @"{ shopid: 'S001', cust_no: 'SUP01', mobile: '13800000001', touser: 'oPARENT', path: 'pages/order',
            first: '您有新的订单', keyword1: 'PO001', keyword2: '2026-12-13', keyword3: '120.00', keyword4: '待发货', remark: '请处理' }";

        [Fact]
        public void SendMpMessage_SendsToTheUserAndTheShopsValidSupplierAccounts_AndLogsEach()
        {
            // A fresh database, so the message flow log starts empty.
            Part003Env.CreateDb();
            Part003Env.Init();
            using (var cloud = CloudChain())
            {
                JObject answer = Result(new PromManager().SendMpMessage(Message));

                Assert.Equal("1", (string)answer["ErrorCode"]);
                // Supplier accounts first in account order, the message's own touser last; the
                // expired, other-supplier and openId-less accounts get nothing.
                Assert.Equal(new[] { "oSUB-11", "oSUB-12", "oPARENT" }, cloud.Received.Select(m => (string)m["Touser"]));
                JObject last = cloud.Received.Last();
                // The template id is not in the message; it comes from outside it.
                Assert.Equal("YOUR_TEMPLATE_ID", (string)last["Template_id"]);
                Assert.Equal("pages/order", (string)last["PagePath"]);
                Assert.Equal("请处理", (string)last["Data"]["remark"]);
                // Exactly one account lookup, by the message's mobile as the parent phone.
                Assert.Equal("13800000001", (string)cloud.AccountQueries.Single()["ParentPhone"]);
            }
            var rows = Part003Env.Query("select mobile, openid, cust_no, first, keyword4, error from t_msp_mess_flow order by flow_id");
            // One log row per send, in send order, with each recipient's phone and openid.
            Assert.Equal(new[] { "13900000011|oSUB-11", "13900000012|oSUB-12", "13800000001|oPARENT" },
                rows.Rows.Cast<System.Data.DataRow>().Select(r => r["mobile"] + "|" + r["openid"]));
            // Every row repeats the message's shared fields, and error stays empty for a
            // successful send.
            Assert.All(rows.Rows.Cast<System.Data.DataRow>(), r => Assert.Equal("SUP01|您有新的订单|待发货|", r["cust_no"] + "|" + r["first"] + "|" + r["keyword4"] + "|" + r["error"]));
        }

        [Fact]
        public void SendMpMessage_LogsTheServicesError_AndSendsWithoutALogTable()
        {
            Part003Env.CreateDb();
            Part003Env.Init();
            var pm = new PromManager();
            using (var cloud = CloudChain())
            {
                // No touser: the service refuses it, the refusal is logged and answered with ErrorCode "0".
                Assert.Equal("0", (string)Result(pm.SendMpMessage(Message.Replace("'oPARENT'", "''"), false))["ErrorCode"]);
                // The service's error text is stored in the log's error column.
                Assert.Equal("invalid openid", Part003Env.Query("select error from t_msp_mess_flow").Rows[0]["error"]);

                // With the log table gone the send must still go out and answer success.
                Part003Env.Query("drop table t_msp_mess_flow");
                Assert.Equal("1", (string)Result(pm.SendMpMessage(Message, false))["ErrorCode"]);
                // Single, so the refused first message is not among Received.
                Assert.Equal("oPARENT", (string)cloud.Received.Single()["Touser"]);
                Assert.Empty(cloud.AccountQueries);
            }
        }

        [Fact]
        public void SendMpMessage_FailsWhenTheServiceCannotBeReached()
        {
            Part003Env.CreateDb();
            Part003Env.Init();

            // No CloudChainServer is started here, so nothing listens on the configured port.
            JObject answer = Result(new PromManager().SendMpMessage(Message));

            Assert.Equal("0", (string)answer["ErrorCode"]);
            // A failed connection writes no log row, unlike a refusal by the service.
            Assert.Equal(0, Part003Env.Query("select * from t_msp_mess_flow").Rows.Count);
        }
    }
}
