/*
 * Lists maintenance plan bills with their lines and lets the user save, complete or delete the
 * focused bill. Before saving or completing, the user fills in the maintainer, time and remark,
 * plus the quantity, measure and pass flag on each line. Focusing a bill copies its header values
 * into the bottom panel through OnLines, while the lines grid holds the editable items. Save and
 * Complete both build their request from the panel fields and a fresh list of the lines. Complete
 * first runs RefuseComplete, while Save and Delete only require the Pending state. First load
 * fills the maintainer lookup and the measure drop-down from the server, then hands over to the
 * base class.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 养护记录：待养护的单据填写养护人、养护时间和每行的养护数量、措施、结果后保存或完成；待养护的单据可删除。
    /// </summary>
    public class MaintainPlansView : BillsViewBase<MaintainPlan, MaintainPlanItem>
    {
        /// <summary>
        /// State value of bills that can still be saved, completed or deleted. The status column
        /// shows it as pending, and shows 2 as finished.
        /// </summary>
        public const int Pending = 0;

        /// <summary>
        /// Bottom-docked panel that holds the maintainer, time and remark editors for the focused
        /// bill.
        /// </summary>
        private readonly PanelControl panelHandle = new PanelControl { Dock = DockStyle.Bottom, Height = 40, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        /// <summary>
        /// Lookup bound to the user list. It shows each user's Name and stores the Id, which
        /// MaintainBy reads back.
        /// </summary>
        private readonly LookUpEdit leMaintainBy = new LookUpEdit { Location = new Point(60, 8), Size = new Size(120, 26) };
        private readonly DateEdit deMaintainTime = new DateEdit { Location = new Point(260, 8), Size = new Size(120, 26) };
        private readonly TextEdit txtRemark = new TextEdit { Location = new Point(430, 8), Size = new Size(300, 26) };
        /// <summary>
        /// Drop-down for the measure column, filled with dictionary values in OnFirstLoad.
        /// </summary>
        private readonly RepositoryItemComboBox rcbStep = new RepositoryItemComboBox();

        public MaintainPlansView()
        {
            AddColumn("单据编号", "Code");
            AddColumn("单据日期", "BillDate", 100, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd");
            AddCodeColumn("状态", "State", new Dictionary<int, string> { [Pending] = "待养护", [2] = "已完成" });
            AddColumn("品种数", "VarietyQty", 80);
            AddColumn("养护人", "MaintainName", 80);
            AddColumn("养护时间", "MaintainTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
            AddColumn("备注", "Remark", 160);
            AddColumn("创建人", "CreatedName", 80);
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");

            AddColumn(gvLines, "商品编码", "WareCode");
            AddColumn(gvLines, "通用名称", "WareName", 160);
            AddColumn(gvLines, "规格/型号", "WareSpec");
            AddColumn(gvLines, "批号", "BatchNo");
            AddColumn(gvLines, "有效期至", "ExpireDate", 100);
            AddColumn(gvLines, "货位", "LocationCode");
            AddColumn(gvLines, "库存数量", "Qty", 80);
            AddColumn(gvLines, "养护数量", "MaintainQty", 80);
            // The measure cell uses rcbStep, so users pick from the loaded dictionary values.
            AddColumn(gvLines, "养护措施", "MaintainStep", 160).ColumnEdit = rcbStep;
            AddColumn(gvLines, "合格", "MaintainResult", 60).ColumnEdit = new RepositoryItemCheckEdit();
            // Only these three line fields are named as editable; the other columns show stock
            // data.
            EditOnly(gvLines, "MaintainQty", "MaintainStep", "MaintainResult");

            leMaintainBy.Properties.DisplayMember = "Name";
            leMaintainBy.Properties.ValueMember = "Id";
            panelHandle.Controls.Add(new LabelControl { Text = "养护人", Location = new Point(10, 12) });
            panelHandle.Controls.Add(leMaintainBy);
            panelHandle.Controls.Add(new LabelControl { Text = "养护时间", Location = new Point(200, 12) });
            panelHandle.Controls.Add(deMaintainTime);
            panelHandle.Controls.Add(new LabelControl { Text = "备注", Location = new Point(400, 12) });
            panelHandle.Controls.Add(txtRemark);
            Controls.Add(panelHandle);
            // Moves the panel to the index gcLines holds in the Controls collection. WinForms lays
            // out docked controls in collection order, so this index decides where the panel sits
            // next to the lines grid.
            Controls.SetChildIndex(panelHandle, Controls.GetChildIndex(gcLines));

            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("sto.maintains.search");
            // Each check lambda returns null to let the action go ahead, or a message to refuse
            // it. Save needs only the Pending state, not a maintainer or measures.
            AddButton("保存", "sto.maintains.handle", () => Run("保存", b => b.State == Pending ? null : "请选择待养护的单据！",
                (client, b) => client.ExecuteAsync(new MaintainPlanSaveRequest { Id = b.Id, MaintainBy = MaintainBy, MaintainTime = MaintainTime, Remark = txtRemark.Text, Items = Items })));
            // Complete uses RefuseComplete, so it also requires a maintainer and a measure on
            // every line before the request is built.
            AddButton("完成(&P)", "sto.maintains.handle", () => Run("完成", RefuseComplete,
                (client, b) => client.ExecuteAsync(new MaintainPlanCompleteRequest { Id = b.Id, MaintainBy = MaintainBy, MaintainTime = MaintainTime, Remark = txtRemark.Text, Items = Items })));
            // Delete sends only the bill Id and uses the same Pending check as Save.
            AddButton("删除(&D)", "sto.maintains.delete", () => Run("删除", b => b.State == Pending ? null : "请选择待养护的单据！",
                (client, b) => client.ExecuteAsync(new MaintainPlanDeleteRequest { Id = b.Id })));
        }

        /// <summary>
        /// Null when nothing is picked or when the stored value is not a string.
        /// </summary>
        private string MaintainBy => leMaintainBy.EditValue as string;

        /// <summary>
        /// Null when the date editor is empty.
        /// </summary>
        private DateTime? MaintainTime => deMaintainTime.EditValue as DateTime?;

        /// <summary>
        /// Builds a new list from the lines grid, so the request holds its own list object. When
        /// the data source is not an IList&lt;MaintainPlanItem&gt;, it returns an empty list.
        /// </summary>
        private IList<MaintainPlanItem> Items => (gcLines.DataSource as IList<MaintainPlanItem>)?.ToList() ?? new List<MaintainPlanItem>();

        /// <summary>
        /// 完成须有养护人，每行须有养护措施。
        /// </summary>
        private string RefuseComplete(MaintainPlan bill)
        {
            // The checks run in order and stop at the first failure: state first, then maintainer,
            // then measures.
            if (bill.State != Pending)
            {
                return "请选择待养护的单据！";
            }
            if (string.IsNullOrEmpty(MaintainBy))
            {
                return "请选择养护人！";
            }
            // Only the first line without a measure is reported. For example, two lines with empty
            // measures yield a message naming just the first one's ware name and batch number.
            var missing = Items.FirstOrDefault(x => string.IsNullOrEmpty(x.MaintainStep));
            return missing == null ? null : $"商品{missing.WareName}（批号{missing.BatchNo}）未填写养护措施！";
        }

        protected override async void OnFirstLoad()
        {
            var client = this.GetService<IWebClient>();
            // Each request is awaited in turn, so both the user list and the measure list are
            // loaded before base.OnFirstLoad is called.
            leMaintainBy.Properties.DataSource = (await client.ExecuteAsync(new QueryUserRequest())).Data;
            var steps = (await client.ExecuteAsync(new QueryDictItemRequest { DictCode = DictCode.MAINTENANCE_MEASURE })).Data;
            // A null dictionary result adds nothing instead of throwing, which leaves the measure
            // drop-down empty.
            rcbStep.Items.AddRange(steps?.Select(x => (object)x.Value).ToArray() ?? new object[0]);
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<MaintainPlan>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Start and End come from the inherited date range, and the search box text is sent as
            // a general keyword.
            return await client.ExecuteAsync(new MaintainPlanSearchRequest { Keyword = keyword, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse<IList<MaintainPlanItem>>> LinesAsync(IWebClient client, MaintainPlan bill)
        {
            // Asks for page 1 with int.MaxValue as the page size, so all lines of the bill arrive
            // in one page.
            return await client.ExecuteAsync(new MaintainPlanItemsRequest { BillId = bill.Id, PageIndex = 1, PageSize = int.MaxValue });
        }

        /// <summary>
        /// 表头编辑框显示所选单据的养护人、养护时间和备注
        /// </summary>
        protected override void OnLines(MaintainPlan bill)
        {
            leMaintainBy.EditValue = bill.MaintainBy;
            // A bill with no maintenance time yet shows the current time, and Save or Complete
            // sends that value unless the user changes it.
            deMaintainTime.EditValue = bill.MaintainTime ?? DateTime.Now;
            txtRemark.Text = bill.Remark;
        }
    }
}
