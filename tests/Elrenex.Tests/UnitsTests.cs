/*
 * Runs the client library's DefaultWebClient against the in-process test server over real HTTP.
 * The main test logs in, then creates, searches for, renames and deletes a unit, checking after
 * each step that a search shows the change. The other tests check that a wrong password gets a
 * failure with a message, and that the authorization request gets code 9000 with no data.
 */
using System.Linq;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests
{
    /// <summary>
    /// The client library against the server stand-in, as a caller uses it.
    /// </summary>
    public class UnitsTests : IClassFixture<ServerFixture>
    {
        private readonly ServerFixture fixture;

        public UnitsTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        [Fact]
        public async Task LoginThenCreateListUpdateDeleteUnit()
        {
            var client = new DefaultWebClient(fixture.Url, "admin", "123456");
            // Login comes first; the later calls reuse the same client.
            Assert.True((await client.ExecuteAsync(new LoginRequest())).IsSuccess());

            var created = await client.ExecuteAsync(new CreateUnitRequest { Code = "TST-U1", Name = "测试盒", Remark = "r" });
            Assert.True(created.IsSuccess(), created.Msg);

            var found = await client.ExecuteAsync(new SearchUnitRequest { Keyword = "测试盒", PageIndex = 1, PageSize = 20 });
            Assert.True(found.IsSuccess(), found.Msg);
            // The test expects this search to match only the unit just created.
            var unit = Assert.Single(found.Data);
            Assert.Equal(1, found.Total);
            Assert.Equal("TST-U1", unit.Code);
            Assert.False(string.IsNullOrEmpty(unit.Id));
            // The server fills in the Id, the creation time and the creator's name, which is the
            // logged-in admin's display name.
            Assert.NotNull(unit.CreatedTime);
            Assert.Equal("管理员", unit.CreatedName);

            var updated = await client.ExecuteAsync(new UpdateUnitRequest { Id = unit.Id, Code = "TST-U1", Name = "测试箱", Remark = "r2" });
            Assert.True(updated.IsSuccess(), updated.Msg);
            // Searches by code instead of the old name, because the name has changed.
            var renamed = await client.ExecuteAsync(new SearchUnitRequest { Keyword = "TST-U1", PageIndex = 1, PageSize = 20 });
            Assert.Equal("测试箱", Assert.Single(renamed.Data).Name);

            var deleted = await client.ExecuteAsync(new BatchDeleteUnitRequest { Ids = new[] { unit.Id } });
            Assert.True(deleted.IsSuccess(), deleted.Msg);
            var after = await client.ExecuteAsync(new SearchUnitRequest { Keyword = "TST-U1", PageIndex = 1, PageSize = 20 });
            Assert.True(after.IsSuccess(), after.Msg);
            Assert.Empty(after.Data);
            // After the delete, both the page and the Total must be empty, not just the page.
            Assert.Equal(0, after.Total);
        }

        [Fact]
        public async Task WrongPasswordIsRefused()
        {
            var client = new DefaultWebClient(fixture.Url, "admin", "wrong");
            var response = await client.ExecuteAsync(new LoginRequest());
            Assert.NotNull(response);
            Assert.False(response.IsSuccess());
            Assert.False(string.IsNullOrEmpty(response.Msg));
        }

        [Fact]
        public async Task LicenceListIsRefusedWith9000()
        {
            var client = new DefaultWebClient(fixture.Url, "admin", "123456");
            var response = await client.ExecuteAsync(new AuthorizeAuthorizationRequest());
            Assert.Equal(9000, response.Code);
            Assert.Null(response.Data);
        }
    }
}
