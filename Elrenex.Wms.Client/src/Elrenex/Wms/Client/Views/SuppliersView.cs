/*
 * Lists the customers whose type is Supplier or Both, shows the type column as text, and deletes
 * the selected ids in one batch. Adding and editing are not done here. Edit opens the customer
 * page as a new document, passing either the row's Clone() result or a new customer preset to
 * Supplier, and then returns false immediately.
 */
using System.Threading.Tasks;
using DevExpress.XtraGrid.Columns;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 供应商资料：供应商与客户/供应商类型的客户，在“客户”页中编辑
    /// </summary>
    public class SuppliersView : ListViewBase<Customer>
    {
        /// <summary>
        /// Kept so that the display-text handler can recognise the type column.
        /// </summary>
        private readonly GridColumn gcType;

        public SuppliersView()
        {
            gcType = AddColumn("类型", "Type", 90);
            AddColumn("编码", "Code");
            AddColumn("名称", "Name", 200);
            AddColumn("助记码", "Mnemocode");
            AddColumn("联系人", "Liaison");
            AddColumn("电话", "Tel");
            AddColumn("地址", "Address", 200);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
            gvItems.CustomColumnDisplayText += (s, e) =>
            {
                // Only the type column with an int value is rewritten, and every other column
                // keeps its text.
                if (e.Column == gcType && e.Value is int type)
                {
                    // Both maps to the customer/supplier caption and Supplier maps to the supplier
                    // caption. Any other value, including a plain customer, shows the customer
                    // caption.
                    e.DisplayText = type == (int)CustomerType.Both ? "客户/供应商" : type == (int)CustomerType.Supplier ? "供应商" : "客户";
                }
            };
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.supplier.add", "bd.supplier.edit", "bd.supplier.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Customer>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            var request = new SearchCustomerRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize };
            // Both types go in the filter, so mixed records appear alongside pure suppliers.
            request.Types.Add((int)CustomerType.Supplier);
            request.Types.Add((int)CustomerType.Both);
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteCustomerRequest { Ids = ids });
        }

        /// <summary>
        /// 在“客户”页中添加（类型为供应商）或修改
        /// </summary>
        protected override bool Edit(Customer row)
        {
            // When row is null a new record is created, with its type preset to Supplier.
            var customer = row?.Clone() ?? new Customer { Type = (int)CustomerType.Supplier };
            this.GetService<IDocumentService>().CreateDocument("客户", new CustomerView(customer));
            // Always false, because the edit continues in the opened document, so this view
            // reports no change.
            return false;
        }
    }
}
