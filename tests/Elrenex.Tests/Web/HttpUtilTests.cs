/*
 * Checks, against a local listener that records each request, which parameters HttpUtil.GetAsync
 * writes into the query string of a URL that already has one.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web.Utils;
using Xunit;

namespace Elrenex.Tests.Web
{
    public class HttpUtilTests
    {
        [Fact]
        public async Task QueryDropsEmptyValuesAndJoinsAnExistingQuery()
        {
            using (var server = new TestListener())
            {
                var urlParams = new Dictionary<string, string> { { "username", "admin" }, { "sign", "" } };
                var textParams = new Dictionary<string, object> { { "keyword", "a b" }, { "code", null }, { "name", "" }, { "state", 1 } };

                await HttpUtil.GetAsync(server.Url + "unit/list?x=1", urlParams, textParams);

                // Sorting means order isn't checked: the null and empty values (sign, code, name)
                // must be absent, the space sent as '+', and x=1 kept.
                var query = server.Requests.Single().Url.Query.TrimStart('?').Split('&').OrderBy(p => p);
                Assert.Equal(new[] { "keyword=a+b", "state=1", "username=admin", "x=1" }, query);
            }
        }
    }
}
