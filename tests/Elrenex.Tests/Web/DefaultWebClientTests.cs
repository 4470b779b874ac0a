/*
 * Checks the requests DefaultWebClient puts on the wire and how it reads the replies, using a
 * TestListener in place of a server. Each test sets the reply bytes, makes one call and then
 * inspects the single recorded request: its method, path, content type, body and the signed query
 * sent with it. AssertSigned recomputes the signature independently. The last test covers a
 * refused connection and an empty reply, both of which come back as code -1.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Web
{
    public class DefaultWebClientTests
    {
        /// <summary>
        /// Lower-case two-digit hex for each byte; for example, 0x0A becomes 0a.
        /// </summary>
        private static string Hex(byte[] bytes) => string.Concat(bytes.Select(b => b.ToString("x2")));

        /// <summary>
        /// The query carries username, timestamp and a sign that verifies with HMAC-SHA256 keyed by the MD5 of the password.
        /// </summary>
        private static void AssertSigned(Uri url, string username, string password)
        {
            var query = HttpUtility.ParseQueryString(url.Query);
            Assert.Equal(username, query["username"]);
            Assert.True(long.TryParse(query["timestamp"], out _));
            // The key is the lower-case hex text of the password's MD5 digest, taken as UTF-8
            // bytes, not the raw digest itself.
            var key = Hex(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(password)));
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key)))
            {
                // Only username and timestamp are signed, in this order and form. Other query
                // parameters, such as keyword, are not part of the signed text.
                var expected = Hex(hmac.ComputeHash(Encoding.UTF8.GetBytes($"username={username}&timestamp={query["timestamp"]}")));
                Assert.Equal(expected, query["sign"]);
            }
        }

        [Fact]
        public async Task SignedGetSendsQueryAndReadsPage()
        {
            using (var server = new TestListener())
            {
                // The reply has data as an array plus a total, which is the page shape the search
                // response reads.
                server.Reply = Encoding.UTF8.GetBytes("{\"code\":0,\"msg\":\"\",\"data\":[{\"Id\":\"7\",\"Code\":\"U1\",\"Name\":\"盒\"}],\"total\":1}");
                var client = new DefaultWebClient(server.Url, "admin", "123456");

                var response = await client.ExecuteAsync(new SearchUnitRequest { Keyword = "盒 1", PageIndex = 2, PageSize = 20 });

                Assert.True(response.IsSuccess());
                Assert.Equal("盒", response.Data.Single().Name);
                Assert.Equal(1, response.Total);
                var request = server.Requests.Single();
                Assert.Equal("GET", request.Method);
                Assert.Equal("/unit/list", request.Url.AbsolutePath);
                AssertSigned(request.Url, "admin", "123456");
                var query = HttpUtility.ParseQueryString(request.Url.Query);
                // The space and the Chinese text in the keyword must survive URL encoding; the
                // parameter names are lower-case.
                Assert.Equal("盒 1", query["keyword"]);
                Assert.Equal("2", query["pageindex"]);
                Assert.Equal("20", query["pagesize"]);
                // A request property left unset is omitted from the query, not sent empty.
                Assert.Null(query["code"]);
            }
        }

        [Fact]
        public async Task PostSendsJsonBody()
        {
            using (var server = new TestListener())
            {
                // The base URL has a path and no trailing slash, yet the request path is still
                // appended after a slash, giving /api/unit/create.
                var client = new DefaultWebClient(server.Url + "api", "admin", "123456");

                var response = await client.ExecuteAsync(new CreateUnitRequest { Code = "U1", Name = "盒" });

                Assert.True(response.IsSuccess());
                var request = server.Requests.Single();
                Assert.Equal("POST", request.Method);
                Assert.Equal("/api/unit/create", request.Url.AbsolutePath);
                Assert.StartsWith("application/json", request.ContentType);
                AssertSigned(request.Url, "admin", "123456");
                // Body property names are camel-cased and come in this order. The unset remark is
                // sent as null instead of being left out.
                Assert.Equal("{\"name\":\"盒\",\"code\":\"U1\",\"remark\":null}", server.Body());
            }
        }

        [Fact]
        public async Task FilePostSendsMultipart()
        {
            using (var server = new TestListener())
            {
                var client = new DefaultWebClient(server.Url, "admin", "123456");
                var request = new BatchReportUpdateRequest { Id = "42" };
                request.Files.Add(new UpdateFile { FileName = "report.pdf", Extension = ".pdf", Content = Encoding.ASCII.GetBytes("PDFDATA") });

                var response = await client.ExecuteAsync(request);

                Assert.True(response.IsSuccess());
                var sent = server.Requests.Single();
                Assert.StartsWith("multipart/form-data", sent.ContentType);
                AssertSigned(sent.Url, "admin", "123456");
                var body = server.Body();
                // The id field and the file part appear as separate form-data sections, and the
                // part's content type matches the .pdf extension.
                Assert.Contains("name=id", body);
                Assert.Contains("42", body);
                Assert.Contains("name=file; filename=report.pdf", body);
                Assert.Contains("application/pdf", body);
                Assert.Contains("PDFDATA", body);
            }
        }

        [Fact]
        public async Task DownloadReturnsBytes()
        {
            using (var server = new TestListener())
            {
                // Includes 0 and 255 to show the bytes come back unchanged, not read as text.
                server.Reply = new byte[] { 1, 2, 3, 0, 255 };
                var client = new DefaultWebClient(server.Url, "admin", "123456");

                var bytes = await client.DownLoadAsync(new ExportCheckItemsRequest { BatchNo = "B1" });

                Assert.Equal(new byte[] { 1, 2, 3, 0, 255 }, bytes);
                var sent = server.Requests.Single();
                Assert.Equal("/checkitem/export", sent.Url.AbsolutePath);
                AssertSigned(sent.Url, "admin", "123456");
            }
        }

        [Fact]
        public async Task ErrorResults()
        {
            // FreePort has just released this port, so no listener answers it. The client reports
            // the failed connection as code -1 with a message instead of throwing.
            var refused = new DefaultWebClient("http://127.0.0.1:" + TestListener.FreePort(), "admin", "123456");
            var failed = await refused.ExecuteAsync(new CreateUnitRequest());
            Assert.Equal(-1, failed.Code);
            Assert.False(string.IsNullOrEmpty(failed.Msg));

            using (var server = new TestListener())
            {
                // An empty reply body also comes back as code -1, with the fixed request-failed
                // message.
                server.Reply = new byte[0];
                var empty = await new DefaultWebClient(server.Url, "admin", "123456").ExecuteAsync(new CreateUnitRequest());
                Assert.Equal(-1, empty.Code);
                Assert.Equal("请求失败！", empty.Msg);
            }
        }
    }
}
