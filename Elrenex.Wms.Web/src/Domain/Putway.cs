using System;
using System.Collections;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Putaway document header together with its item lines.
    /// </summary>
    public class Putway : ModelBase
    {
        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone, so the copy and the original share the
        /// same Items list. Adding or removing an item through either one changes both. Reassign
        /// Items on the copy if it must be edited separately.
        /// </summary>
        public Putway Clone()
        {
            return (Putway)MemberwiseClone();
        }

        /// <summary>
        /// 单据日期。
        /// </summary>
        public DateTime BillDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 上游单据Id。
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 上游单据类型。
        /// </summary>
        public int? SourceType { get; set; }

        /// <summary>
        /// 货主Id。
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 货主名称。
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 单号。
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 业务单据类型。
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 上游单据编号。
        /// </summary>
        public string SourceCode { get; set; }

        /// <summary>
        /// 总数量。
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 品种数。
        /// </summary>
        public decimal VarietyQty { get; set; }

        /// <summary>
        /// 备注。
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 状态。
        /// </summary>
        public int State { get; set; }

        /// <summary>
        /// 是否反写。
        /// </summary>
        public int PostBack { get; set; }

        /// <summary>
        /// 上架单明细集合。
        /// </summary>
        public IList<PutwayItem> Items { get; set; }

        /// <summary>
        /// 创建时间。
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建者名称。
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间。
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改者名称。
        /// </summary>
        public string ModifiedName { get; set; }
    }
}
