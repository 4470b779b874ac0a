/*
 * Shows dictionaries as a read-only master list beside a paged list of the items of the selected
 * dictionary, built on MasterListViewBase. LoadMastersAsync fills the master grid, and SearchAsync
 * pages the items filtered by the current Master. Edit opens the item form bound to that Master,
 * and the list is searched again only when the form reports a change.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 字典管理：左边字典（只读），右边所选字典的字典项
    /// </summary>
    public class DictsView : MasterListViewBase<Dict, DictItem>
    {
        public DictsView()
        {
            // The first two columns go to the master grid; the rest go to the item grid inherited
            // from ListViewBase.
            AddColumn(gvMasters, "编码", "Code", 80);
            AddColumn(gvMasters, "名称", "Name", 180);
            AddColumn("编码", "Code");
            AddColumn("值", "Value", 160);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("sys.dict.add", "sys.dict.edit", "sys.dict.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebResponse<IList<Dict>>> LoadMastersAsync(IWebClient client)
        {
            return await client.ExecuteAsync(new QueryDictRequest());
        }

        protected override async Task<WebPageResponse<DictItem>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text filters on item Code, and DictId is null when no dictionary is
            // selected.
            return await client.ExecuteAsync(new SearchDictItemRequest { DictId = Master?.Id, Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteDictItemRequest { Ids = ids });
        }

        protected override bool Edit(DictItem row)
        {
            // Both new and edited items need a master, because the item's DictId is taken from it.
            if (Master == null)
            {
                XtraMessageBox.Show(this, "请选择字典！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // Works on a clone of the row, or on a new item when adding; in both cases DictId is
            // then set to the selected dictionary's Id.
            var item = row?.Clone() ?? new DictItem();
            item.DictId = Master.Id;
            using (var frm = new frmDictItem { DictItem = item })
            {
                frm.ShowDialog(this.ParentForm);
                // Returning true makes the base run the search again.
                return frm.IsChanged;
            }
        }
    }
}
