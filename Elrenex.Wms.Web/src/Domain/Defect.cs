using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a defect intake bill. Qty, PutawayQty and PullQty are stored separately, and
    /// nothing here computes one from another. BillDate holds DateTime.MinValue until it is
    /// assigned. Items has no initializer, so it is null on a new instance and must be assigned
    /// before rows are added.
    /// </summary>
    public class Defect : ModelBase
    {
    
     	/// <summary>
		/// 单据日期
		/// </summary>
        public DateTime  BillDate { get; set; }
     
     
        /// <summary>
        /// 残次品入库单号
        /// </summary>
        public string  Code { get; set; }
     
        /// <summary>
        /// 货主
        /// </summary>
        public string  ClientId { get; set; }
     
        /// <summary>
        /// 货主名称
        /// </summary>
        public string  ClientName { get; set; }
     
        /// <summary>
        /// 仓库
        /// </summary>
        public string  WarehouseId { get; set; }
     
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string  WarehouseName { get; set; }
     
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string  WarehouseCode { get; set; }
     
     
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
		/// 回传
		/// </summary>
        public int PostBack { get; set; }
     
     	/// <summary>
		/// 数量
		/// </summary>
        public decimal Qty { get; set; }
		
		/// <summary>
		/// 品种
		/// </summary>
        public int VarietyQty { get; set; }
     
     	/// <summary>
		/// 已上架数量
		/// </summary>
        public decimal PutawayQty { get; set; }
     
     	/// <summary>
		/// 已拣货数量
		/// </summary>
        public decimal PullQty { get; set; }
     
     		/// <summary>
		/// 审核人
		/// </summary>
        public string ApprovedBy { get; set; }
     
        /// <summary>
        /// 审核人
        /// </summary>
        public string ApprovedName { get; set; }
     
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ? ApprovedTime { get; set; }
     
     
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovedOpinion { get; set; }
		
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
		/// 残次品入库子表
		/// </summary>
        public IList<DefectItem> Items { get; set; }
    
    	/// <summary>
    	/// Shallow copy. The clone shares the same Items list, or the same null.
    	/// </summary>
    	public Defect Clone()
    	{
    		return (Defect)this.MemberwiseClone();
    	}
}
}
