using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 拆零工单
    /// </summary>
    public class SplitOrder : ModelBase
    {       
        /// <summary>
        /// BillDate is nullable here, unlike the other bills, and nothing sets it, so a new work
        /// order has no date until one is assigned.
        /// </summary>
        public System.Nullable<System.DateTime> BillDate { get; set; }
        /// <summary>
        /// 工单编号
        /// </summary>
        
        public string Code { get; set; }
     
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 任务状态
        /// </summary>
        public int TaskState { get; set; }
        /// <summary>
        /// 上架状态
        /// </summary>
        public int PutawayState { get; set; }
        /// <summary>
        /// 拣货状态
        /// </summary>
        public int PullState { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 上架数量
        /// </summary>
        public decimal PutawayQty { get; set; }
        /// <summary>
        /// 拣货数量
        /// </summary>
        public decimal PullQty { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreatedName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// 更新人名称
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Items starts as an empty list, so lines can be added without a null check; an explicit
        /// null in deserialised input still replaces it with null.
        /// </summary>
        public IList<SplitOrderItem> Items { get; set; } = new List<SplitOrderItem>();

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public SplitOrder Clone()
        {
            // Shallow copy: the clone shares the Items list with the original, so line changes
            // through one show in the other.
            return (SplitOrder)this.MemberwiseClone();
        }
    }
}
