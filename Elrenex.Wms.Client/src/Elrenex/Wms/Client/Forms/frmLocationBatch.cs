/*
 * Creates many locations at once: SaveAsync walks every row, column and tier in the entered
 * inclusive ranges, builds one Location for each, and sends them all in a single batch request.
 * Each code joins the chosen area's code with two-digit row, column and tier numbers.
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 批量添加库位：按排、列、层的范围生成库位，编码为 库区编码-排-列-层
    /// </summary>
    public class frmLocationBatch : EditFormBase<frmLocationBatch.Range>
    {
        /// <summary>
        /// Kept so SaveAsync can read the chosen Area's Code, since Range holds only AreaId.
        /// </summary>
        private readonly LookUpEdit lueArea;

        public frmLocationBatch() : base("批量添加库位", 2)
        {
            AddLookUp("仓库", "WarehouseId", async client => (await client.ExecuteAsync(new QueryWarehouseRequest())).Data, true);
            lueArea = AddLookUp("库区", "AreaId", async client => (await client.ExecuteAsync(new QueryAreaRequest())).Data, true);
            AddSpin("起始排", "RowFrom", true);
            AddSpin("结束排", "RowTo", true);
            AddSpin("起始列", "ColumnFrom", true);
            AddSpin("结束列", "ColumnTo", true);
            AddSpin("起始层", "TierFrom", true);
            AddSpin("结束层", "TierTo", true);
            btnSaveAndAdd.Visible = false;
        }

        protected override async Task<WebResponse> SaveAsync(IWebClient client, Range range)
        {
            // With no area row selected, area is null and each code starts with "-", because a
            // null argument formats as empty text.
            var area = lueArea.GetSelectedDataRow() as Area;
            var request = new LocationBatchCreateRequest();
            // The count is the product of the three inclusive range sizes; for example, rows 1-2,
            // columns 1-3 and tiers 1-4 give 24 locations.
            for (var row = range.RowFrom; row <= range.RowTo; row++)
            {
                for (var column = range.ColumnFrom; column <= range.ColumnTo; column++)
                {
                    for (var tier = range.TierFrom; tier <= range.TierTo; tier++)
                    {
                        // For example, area code A1 with row 2, column 5, tier 1 gives
                        // A1-02-05-01. D2 pads to at least two digits, so 100 stays 100. The name
                        // is set to the same text.
                        var code = string.Format("{0}-{1:D2}-{2:D2}-{3:D2}", area?.Code, row, column, tier);
                        request.Locations.Add(new Location
                        {
                            WarehouseId = range.WarehouseId,
                            AreaId = range.AreaId,
                            Code = code,
                            Name = code,
                            Row = row,
                            Column = column,
                            Tier = tier
                        });
                    }
                }
            }
            // The list is empty only when some To is below its From, for example RowFrom 3 and
            // RowTo 2. Then a local 400 response is returned and no request is sent.
            if (request.Locations.Count == 0)
            {
                return new WebResponse { Code = 400, Msg = "结束排、列、层不能小于起始排、列、层" };
            }
            return await client.ExecuteAsync(request);
        }

        /// <summary>
        /// 排、列、层的范围
        /// </summary>
        public class Range
        {
            public string WarehouseId { get; set; }
            public string AreaId { get; set; }
            /// <summary>
            /// Every bound defaults to 1, so an untouched form makes one location, for example
            /// A1-01-01-01.
            /// </summary>
            public int RowFrom { get; set; } = 1;
            public int RowTo { get; set; } = 1;
            public int ColumnFrom { get; set; } = 1;
            public int ColumnTo { get; set; } = 1;
            public int TierFrom { get; set; } = 1;
            public int TierTo { get; set; } = 1;
        }
    }
}
