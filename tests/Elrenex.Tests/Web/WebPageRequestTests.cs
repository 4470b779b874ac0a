/*
 * Checks that SearchUnitRequest's RequestParams shows PageIndex and PageSize as they stand at each
 * read.
 */
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Web
{
    public class WebPageRequestTests
    {
        [Fact]
        public void PagingIsWrittenOnEachRead()
        {
            var request = new SearchUnitRequest { PageIndex = 0, PageSize = 0 };
            Assert.Equal(0, request.RequestParams["pageindex"]);
            Assert.Equal(0, request.RequestParams["pagesize"]);

            // Paging changed after an earlier read must still appear in the next read.
            request.PageIndex = 3;
            request.PageSize = 50;
            Assert.Equal(3, request.RequestParams["pageindex"]);
            Assert.Equal(50, request.RequestParams["pagesize"]);
        }
    }
}
