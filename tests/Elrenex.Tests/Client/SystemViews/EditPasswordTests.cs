/*
 * Tests the change-password form. After the old and new passwords are entered and confirmed, the
 * form disposes itself, the stored user record holds the new password's stored form, and a further
 * client request still succeeds.
 */
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class EditPasswordTests : ClientTest
    {
        public EditPasswordTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ChangeThenFurtherCallsSignWithNewPassword()
        {
            var form = new frmEditPassword();
            Track(form);
            form.Show();
            Get<TextEdit>(form, "txtOld").Text = "123456";
            Get<TextEdit>(form, "txtNew").Text = "abc888";
            Click(Get<SimpleButton>(form, "btnOK"));
            // The form disposing itself marks a successful change.
            Pump(() => form.IsDisposed);

            // The password of the user with id 355 is compared as stored, not as typed.
            Assert.Equal("123dfec8442c1e758bcf9691d747ba86", (string)Server.Server.Store.Find("user", "355")["Password"]);
            // A request made after the change must still succeed.
            Assert.True(Wait(Client.ExecuteAsync(new GetUserRequest())).IsSuccess());
        }
    }
}
