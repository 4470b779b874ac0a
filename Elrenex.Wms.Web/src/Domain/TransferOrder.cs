using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a transfer order. Qty, PutawayQty and PullQty are stored separately and are not
    /// computed from the rows. Items has no initializer, so it is null on a new instance.
    /// </summary>
    public class TransferOrder : ModelBase
    {
     
     	/// <summary>
		/// 单据日期
		/// </summary>
        public DateTime  BillDate { get; set; }
     
     
     	/// <summary>
		/// 单号
		/// </summary>
        public string  Code { get; set; }
     
     
        /// <summary>
        /// 备注
        /// </summary>
        public string  Remark { get; set; }
     
		/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
     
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
		/// 已上架数量
		/// </summary>
        public decimal PutawayQty { get; set; }
     
     	/// <summary>
		/// 已拣货数量
		/// </summary>
        public decimal PullQty { get; set; }
		
		/// <summary>
		/// 创建时间
		/// </summary>
        public DateTime ? CreatedTime { get; set; }
     
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }
     
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ? ModifiedTime { get; set; }
     
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }
     
 	/// <summary>
		/// 转储明细
		/// </summary>
        public IList<TransferOrderItem> Items { get; set; }
    	/// <summary>
    	/// Shallow copy. The clone shares the same Items list, or the same null, as the original.
    	/// </summary>
    	public TransferOrder Clone()
    	{
    		return (TransferOrder)this.MemberwiseClone();
    	}
}
}
