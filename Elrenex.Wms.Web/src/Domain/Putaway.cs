using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Shelving order header. Its lines are in Items, and BillType, State and PostBack hold the
    /// codes listed on each property.
    /// </summary>
    public class Putaway : ModelBase
    {
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; } = DateTime.Now;

        /// <summary>
        /// The constructor sets nothing itself. BillDate still takes DateTime.Now, local time, from
        /// its initializer when the object is built, not when it is saved.
        /// </summary>
        public Putaway()
        {
        }

        /// <summary>
        /// 来源ID
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 单据编码
        ///</summary>
        public string Code { get; set; }

        /// <summary>
        /// 单据类型:0入库单,1随货同行,2直接上架
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 源单据编码
        /// </summary>
        public string SourceCode { get; set; }

        public string ErpCode { get; set; }

        /// <summary>
        /// 跨仓
        /// </summary>
        public bool IsCross { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 收货数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 品项数
        /// </summary>

        public decimal VarietyQty { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 单据状态
        /// <para>1:已创建,2:审核中,3:已审核,4:作废</para> 
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 回传WMS
        /// <para>0:未,1:成功,2:失败</para> 
        /// </summary>
        public int PostBack { get; set; }

        /// <summary>
        /// Not initialised, so this is null until assigned. Check it before iterating.
        /// </summary>
        public IList<PutwayItem> Items { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Shallow copy. Value fields and strings are copied, but the clone shares this Items list,
        /// so adding or removing lines on one changes the other.
        /// </summary>
        public Putaway Clone()
        {
            return (Putaway)this.MemberwiseClone();
        }
    }
}
