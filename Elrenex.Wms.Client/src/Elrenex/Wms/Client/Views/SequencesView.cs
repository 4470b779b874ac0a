/*
 * Code sequence page in two levels: the upper grid lists sequences, which can only be edited, and
 * the lower panel lists the focused sequence's rules with add, edit and delete buttons. Moving
 * focus in the upper grid calls LoadRules, which clears the rules grid and fetches it again.
 * EditRule and DeleteRules call LoadRules after a change so the lower grid matches the server.
 * OnFirstLoad enables the sequence and rule buttons from sys.code authority keys.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 编码规则：上为编码（只能修改），下为所选编码的规则（添加、修改、删除）
    /// </summary>
    public class SequencesView : ListViewBase<Sequence>
    {
        private readonly PanelControl panelRules = new PanelControl { Dock = DockStyle.Bottom, Height = 260, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        /// <summary>
        /// RightToLeft flow with Delete, Edit, Add added in that order puts Delete rightmost and
        /// Add leftmost.
        /// </summary>
        private readonly FlowLayoutPanel ruleButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 6, 8, 0) };
        private readonly SimpleButton btnRuleDelete = new SimpleButton { Text = "删除规则", Size = new Size(91, 26) };
        private readonly SimpleButton btnRuleEdit = new SimpleButton { Text = "修改规则", Size = new Size(91, 26) };
        private readonly SimpleButton btnRuleAdd = new SimpleButton { Text = "添加规则", Size = new Size(91, 26) };
        private readonly GridControlEx gcRules = new GridControlEx { Dock = DockStyle.Fill };
        /// <summary>
        /// Assigned in the constructor from CreateGrid, after which its columns are added.
        /// </summary>
        private readonly GridView gvRules;

        public SequencesView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 160);
            AddColumn("备注", "Remark", 200);
            AddColumn("修改人", "ModifiedName");
            AddColumn("修改时间", "ModifiedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
            // 编码本身没有添加和删除的接口
            btnAdd.Visible = false;
            btnDelete.Visible = false;

            gvRules = CreateGrid(gcRules);
            AddColumn(gvRules, "序号", "Rowno", 60);
            AddColumn(gvRules, "规则类型", "Type", 80);
            AddColumn(gvRules, "规则值", "Value", 160);
            AddColumn(gvRules, "长度", "Length", 60);
            AddColumn(gvRules, "复位类型", "Reset", 100);
            // Reset codes 1 to 3 display names from frmSequenceRule.ResetNames shifted by one, so
            // 2 shows ResetNames[1]; other values show the raw value.
            gvRules.CustomColumnDisplayText += (s, e) =>
            {
                if (e.Column.FieldName == "Reset" && e.Value is int reset && reset >= 1 && reset <= 3)
                {
                    e.DisplayText = frmSequenceRule.ResetNames[reset - 1];
                }
            };
            // A double-click edits the focused rule; with no rule focused, EditRule warns instead.
            gvRules.DoubleClick += (s, e) => EditRule(gvRules.GetFocusedRow() as SequenceRule);
            ruleButtons.Controls.AddRange(new Control[] { btnRuleDelete, btnRuleEdit, btnRuleAdd });
            panelRules.Controls.Add(gcRules);
            panelRules.Controls.Add(ruleButtons);
            // Docked at the bottom with a height of 260, below the sequence grid.
            Controls.Add(panelRules);

            gvItems.FocusedRowChanged += (s, e) => LoadRules();
            // A new SequenceRule has no Id, which EditRule uses to give it the next row number.
            btnRuleAdd.Click += (s, e) => EditRule(new SequenceRule());
            btnRuleEdit.Click += (s, e) => EditRule(gvRules.GetFocusedRow() as SequenceRule);
            btnRuleDelete.Click += (s, e) => DeleteRules();
        }

        protected override void OnFirstLoad()
        {
            // Editing a sequence and editing a rule share the sys.code.edit key.
            btnView.Enabled = WmsAppliction.Current.HasAuthority("sys.code.edit");
            btnRuleAdd.Enabled = WmsAppliction.Current.HasAuthority("sys.code.add");
            btnRuleEdit.Enabled = WmsAppliction.Current.HasAuthority("sys.code.edit");
            btnRuleDelete.Enabled = WmsAppliction.Current.HasAuthority("sys.code.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Sequence>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search keyword is sent as the Name filter.
            return await client.ExecuteAsync(new SearchSequenceRequest { Name = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(Sequence row)
        {
            // The dialog gets a Clone of the row rather than the grid's object.
            using (var frm = new frmSequence { Sequence = row.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }

        /// <summary>
        /// 所选编码的规则
        /// </summary>
        private async void LoadRules()
        {
            // Cleared first so a sequence's rules never remain under another sequence or under no
            // selection.
            gcRules.DataSource = null;
            if (!(gvItems.GetFocusedRow() is Sequence sequence))
            {
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QuerySequenceRuleRequest { SequenceId = sequence.Id });
            if (response.IsSuccess())
            {
                gcRules.DataSource = response.Data;
            }
            else
            {
                // On failure the grid stays empty and the server message is shown.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        private void EditRule(SequenceRule rule)
        {
            // A focused sequence is required because its Id becomes the rule's BillId.
            if (!(gvItems.GetFocusedRow() is Sequence sequence))
            {
                XtraMessageBox.Show(this, "请选择编码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (rule == null)
            {
                XtraMessageBox.Show(this, "请选择要修改的规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The dialog works on a Clone, not on the object in the rules grid.
            rule = rule.Clone();
            rule.BillId = sequence.Id;
            // An empty Id marks a new rule, which gets Rowno one past the visible row count, so
            // with 3 rules shown it gets 4.
            if (string.IsNullOrEmpty(rule.Id))
            {
                // 新规则排在最后
                rule.Rowno = gvRules.RowCount + 1;
            }
            using (var frm = new frmSequenceRule { Rule = rule })
            {
                frm.ShowDialog(this.ParentForm);
                if (frm.IsChanged)
                {
                    // Only a change reloads the rules; closing the dialog without one leaves the
                    // grid as it is.
                    LoadRules();
                }
            }
        }

        private async void DeleteRules()
        {
            // Only the focused rule is deleted, even if more rows appear selected.
            var rule = gvRules.GetFocusedRow() as SequenceRule;
            if (rule == null)
            {
                XtraMessageBox.Show(this, "请选择要删除的规则！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(this, "您确认要删除选择的规则吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The single rule is sent as a one-element Ids array to the batch delete request.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new BatchDeleteSequenceRuleRequest { Ids = new[] { rule.Id } });
            if (response.IsSuccess())
            {
                // Reloads from the server rather than removing the row locally.
                LoadRules();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
