/*
 * Second acceptance screen: the list search asks only for bills in state 0. The detail grid is
 * made editable for just the check quantity and remark columns. Confirm takes the focused bill and
 * refuses when the current user is the first checker or when the detail grid holds no rows. It
 * then asks the user to confirm and sends the bill with the grid's item list, using the current
 * user and time as the second checker. On success it shows an alert and searches again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 二次验收：待验收单据的明细由另一验收人复核验收数量后确认
    /// </summary>
    public class CheckView2 : InboundBillsViewBase<Check, CheckItem>
    {
        public CheckView2()
        {
            AddButton("确认(&O)", Confirm, "in.doublecheck");
            ChecksView.AddCheckColumns(this);
            gvItems.OptionsBehavior.Editable = true;
            // Editing is switched on for the whole grid above and then turned off column by column
            // here, so only the CheckQty and Remark columns stay editable. These columns already
            // exist because AddCheckColumns ran just before this loop.
            foreach (var column in gvItems.Columns.Where(x => x.FieldName != "CheckQty" && x.FieldName != "Remark"))
            {
                column.OptionsColumn.AllowEdit = false;
            }
        }

        protected override async Task<WebPageResponse<Check>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            var request = new SearchCheckRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize };
            // 只列出待二次验收的单据
            request.States.Add(0);
            return await client.ExecuteAsync(request);
        }

        protected override async Task<IList<CheckItem>> ItemsAsync(IWebClient client, Check bill)
        {
            var response = await client.ExecuteAsync(new CheckGetRequest { Id = bill.Id });
            // Items come from the full bill fetched by id, not from a separate item query. A
            // failed request returns null instead of a list.
            return response.IsSuccess() ? response.Data.Items : null;
        }

        private async void Confirm()
        {
            var check = Focused("确认", null, null);
            if (check == null)
            {
                return;
            }
            var user = WmsAppliction.Current.User;
            // When no user is logged in, user?.Id is null, so a bill whose CheckId1 is also null
            // is refused here as well.
            if (check.CheckId1 == user?.Id)
            {
                XtraMessageBox.Show(this, "二次验收人不能与验收人相同！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The items sent are the grid's current data source, so quantities typed into the
            // CheckQty column travel with the request. A data source of any other type becomes
            // null through the as-cast and is refused as having no items.
            var items = gcItems.DataSource as IList<CheckItem>;
            if (items == null || items.Count == 0)
            {
                XtraMessageBox.Show(this, "没有验收明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(this, $"您确认要二次验收单据{check.Code}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var request = new ConfirmCheckRequest
            {
                Id = check.Id,
                Code = check.Code,
                CheckId2 = user?.Id,
                CheckTime2 = DateTime.Now,
                Remark = check.Remark,
                Items = items
            };
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "二次验收成功！");
                // The list is searched again so that it reflects the server's state after the
                // confirmation.
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
