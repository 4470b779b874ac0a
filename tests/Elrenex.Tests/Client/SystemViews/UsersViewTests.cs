/*
 * Drives the users list and its editor dialog against the in-process server. The tests cover
 * searching, adding a user with a role, editing while keeping roles, drawing ticked role boxes,
 * and resetting a password. ShowWithUser seeds a user, opens the view and filters it down to that
 * one row, which later clicks on View or reset then act on. The drawing test delays the server's
 * user/roles route until the dialog has been shown. It puts the original route back in a finally
 * block, so later tests get the normal handler.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class UsersViewTests : ClientTest
    {
        public UsersViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The username also serves as the code and the search keyword. The single-row wait only
        /// succeeds if no other user matches that keyword.
        /// </summary>
        private UsersView ShowWithUser(string username, string name)
        {
            Server.Server.Store.Add("user", JObject.FromObject(new { Code = username, Name = name, Username = username, Password = "x" }));
            var view = Show(new UsersView());
            Get<SearchControl>(view, "beFind").Text = username;
            Click(Get<SimpleButton>(view, "btnRefresh"));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1 && ((User)grid.GetRow(0)).Username == username);
            return view;
        }

        [Fact]
        public void SearchFindsUserByKeyword()
        {
            var view = ShowWithUser("zhangsan", "张三");
            Assert.Equal("张三", ((User)Get<GridView>(view, "gvItems").GetRow(0)).Name);
        }

        [Fact]
        public void AddThroughEditorWithRole()
        {
            var view = Show(new UsersView());
            Answer(form =>
            {
                var roles = Get<CheckedListBox>(form, "clbRoles");
                Pump(() => roles.Items.Count > 0);
                // The test expects the first role in the list to have id 354, as checked below.
                roles.SetItemChecked(0, true);
                Get<TextEdit>(form, "txtName").Text = "李四";
                Get<TextEdit>(form, "txtUsername").Text = "lisi";
                Get<TextEdit>(form, "txtCode").Text = "U02";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => Server.Server.Store.Get("user").Any(u => (string)u["Username"] == "lisi"));
            var user = Server.Server.Store.Get("user").Single(u => (string)u["Username"] == "lisi");
            Assert.Equal("李四", (string)user["Name"]);
            Assert.Equal(new[] { "354" }, user["Roles"].ToObject<string[]>());
            var grid = Get<GridView>(view, "gvItems");
            // The list is unfiltered here, so every row is searched for the new user instead of
            // reading row 0.
            Pump(() => Enumerable.Range(0, grid.RowCount).Any(i => ((User)grid.GetRow(i)).Username == "lisi"));
        }

        [Fact]
        public void EditThroughEditorKeepsRoles()
        {
            var view = ShowWithUser("wangwu", "王五");
            var stored = Server.Server.Store.Get("user").Single(u => (string)u["Username"] == "wangwu");
            // Roles are set in the store after the grid has loaded but before the editor opens. A
            // ticked box therefore shows that the editor read them when it opened.
            stored["Roles"] = new JArray("354");
            var ticked = false;
            Answer(form =>
            {
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                ticked = Get<CheckedListBox>(form, "clbRoles").GetItemChecked(0);
                Get<TextEdit>(form, "txtName").Text = "王五一";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => ((User)grid.GetRow(0)).Name == "王五一");
            Assert.True(ticked);
            Assert.Equal("王五一", (string)stored["Name"]);
            Assert.Equal(new[] { "354" }, stored["Roles"].ToObject<string[]>());
        }

        /// <summary>
        /// The roles come after the dialog is drawn, as from a server farther than this one; each ticked role's box
        /// is drawn as the first one's.
        /// </summary>
        [Fact]
        public void EditDrawsEveryRoleOfTheUserTicked()
        {
            var role = Server.Server.Store.Add("role", JObject.FromObject(new { Code = "keeper", Name = "仓管员" }));
            var view = ShowWithUser("sunqi", "孙七");
            // The user gets two roles, id 354 and the new keeper role, so two boxes should end up
            // ticked.
            Server.Server.Store.Get("user").Single(u => (string)u["Username"] == "sunqi")["Roles"] = new JArray("354", (string)role["Id"]);
            var drawn = new ManualResetEventSlim();
            var route = Server.Server.Routes["user/roles"];
            // Wraps the route so that each roles request blocks until the dialog signals it has
            // been drawn, for up to 20 seconds. On timeout the wrapper returns null instead of
            // calling the real route.
            Server.Server.Routes["user/roles"] = call => drawn.Wait(20000) ? route(call) : null;
            var boxes = new List<string>();
            var ticked = 0;
            Answer(form =>
            {
                // Lets the dialog paint with no roles loaded, before the delayed request is
                // released.
                Idle();
                drawn.Set();
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                // A second idle pass lets the late ticks be painted before the screen is read.
                Idle();
                var roles = Get<CheckedListBox>(form, "clbRoles");
                ticked = roles.CheckedItems.Count;
                // For each item, a square the size of the item height is copied from the screen,
                // starting at the row's top-left corner. Its pixels are joined into a string so
                // that two rows can be compared exactly.
                using (var box = new Bitmap(roles.ItemHeight, roles.ItemHeight))
                using (var graphics = Graphics.FromImage(box))
                {
                    for (var i = 0; i < roles.Items.Count; i++)
                    {
                        graphics.CopyFromScreen(roles.PointToScreen(roles.GetItemRectangle(i).Location), Point.Empty, box.Size);
                        boxes.Add(string.Join(",", Enumerable.Range(0, box.Width * box.Height).Select(p => box.GetPixel(p % box.Width, p / box.Width).ToArgb())));
                    }
                }
                // Closes the dialog without saving, once the pixel strings have been collected.
                form.Close();
            });
            try
            {
                Click(Get<SimpleButton>(view, "btnView"));
                // Waits for one string per list item; the test expects two.
                Pump(() => boxes.Count == 2);
            }
            finally
            {
                Server.Server.Routes["user/roles"] = route;
            }
            Assert.Equal(2, ticked);
            // Equal pixel strings mean the second ticked box is drawn the same way as the first.
            Assert.Equal(boxes[0], boxes[1]);
        }

        [Fact]
        public void ResetPasswordOfFocusedUser()
        {
            var view = ShowWithUser("zhaoliu", "赵六");
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnPasswordReset"));
            var user = Server.Server.Store.Get("user").Single(u => (string)u["Username"] == "zhaoliu");
            // After confirmation, the reset writes this fixed value into the user's stored
            // Password.
            Pump(() => (string)user["Password"] == "e14fcd72fc01736928c70c08a0328de5");
            Assert.Contains("您确认要重置用户【赵六】密码吗？", Dialogs.Last());
        }
    }
}
