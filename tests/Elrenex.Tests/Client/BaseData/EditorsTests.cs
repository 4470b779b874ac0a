/*
 * Opens each simple editor form on its own, types a code and a name, saves, and then checks both
 * the store and the editor's IsChanged flag. The storage case starts from an existing record so
 * that the update path is covered as well as create.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    /// <summary>
    /// The simple editors: each saves (create when the record has no Id, update otherwise) and closes.
    /// </summary>
    public class EditorsTests : ClientTest
    {
        public EditorsTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Shows the editor, gives it 100 ms of idle time before typing, clicks btnSave, and then
        /// hands Pump the editor's disposal as its condition, since a saved editor closes.
        /// </summary>
        private void Save(Form editor, string code, string name)
        {
            Track(editor);
            editor.Show();
            Idle(100);
            Get<TextEdit>(editor, "txtCode").Text = code;
            Get<TextEdit>(editor, "txtName").Text = name;
            Click(Get<SimpleButton>(editor, "btnSave"));
            Pump(() => editor.IsDisposed);
        }

        private JObject Stored(string resource, string code)
        {
            // Single throws when the code is missing or is stored twice, so a create where an
            // update was expected fails here.
            return Server.Server.Store.Get(resource).Single(x => (string)x["Code"] == code);
        }

        [Fact]
        public void UnitCreates()
        {
            var editor = new frmUnit();
            Save(editor, "PCS", "支");
            Assert.True(editor.IsChanged);
            Assert.Equal("支", (string)Stored("unit", "PCS")["Name"]);
        }

        [Fact]
        public void StorageUpdates()
        {
            var record = Server.Server.Store.Add("storage", JObject.FromObject(new { Code = "KF09", Name = "阴凉库" }));
            // The editor is given the Id the store assigned, so the save must update that row and
            // not add a second KF09.
            var editor = new frmStorage { Storage = new Storage { Id = (string)record["Id"], Code = "KF09", Name = "阴凉库" } };
            Save(editor, "KF09", "冷藏库");
            Assert.True(editor.IsChanged);
            Assert.Equal("冷藏库", (string)Stored("storage", "KF09")["Name"]);
        }

        [Fact]
        public void DosageformCreates()
        {
            var editor = new frmDosageform();
            Save(editor, "PJ", "片剂");
            Assert.True(editor.IsChanged);
            Assert.Equal("片剂", (string)Stored("dosageform", "PJ")["Name"]);
        }

        [Fact]
        public void MaintainCreatesWithDays()
        {
            var editor = new frmMaintain();
            Track(editor);
            editor.Show();
            Idle(100);
            // Typed below its minimum (1), the days are saved as the editor shows them once left.
            var days = Get<SpinEdit>(editor, "seDays");
            days.Focus();
            days.Text = "0";
            // Moving focus to the name box makes the spin edit leave, so its value is settled
            // before Save types the code and name.
            Get<TextEdit>(editor, "txtName").Focus();
            Save(editor, "YH01", "重点养护");
            Assert.True(editor.IsChanged);
            Assert.Equal(1, (int)Stored("maintain", "YH01")["Days"]);
        }
    }
}
