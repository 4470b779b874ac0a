using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a stock entry. It carries both a ClientId/ClientName pair and an OwnerId/OwnerName
    /// pair, and nothing here keeps them in step.
    /// </summary>
    public class StockEntry : ModelBase
    {
    	/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
    	/// <summary>
		/// 单号
		/// </summary>
        public string Code { get; set; }
		
		/// <summary>
		/// 货主
		/// </summary>
        public string ClientId { get; set; }
		
		/// <summary>
        /// 货主名称
        /// </summary>
        public string ClientName { get; set; }
    
     	/// <summary>
		/// 货主
		/// </summary>
        public string OwnerId { get; set; }
     
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
     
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
        /// 创建人
        /// </summary>
        public string CreatedBy { get; set; }
     
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime ? CreatedTime { get; set; }
     
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }
     
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
     
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ? ModifiedTime { get; set; }
     
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }
    
    /// <summary>
    	/// 备注
    	/// </summary>
        public string Remark { get; set; }
    /// <summary>
    /// Set to the local time at construction and kept until BillDate is overwritten.
    /// </summary>
    public DateTime BillDate { get; set; } = DateTime.Now;
    /// <summary>
    /// Starts as an empty list, so a new entry never has null Items, though the setter accepts
    /// null.
    /// </summary>
    public IList<StockEntryItem> Items { get; set; } = new List<StockEntryItem>();
    	/// <summary>
    	/// Shallow copy. The clone shares the same Items list, so changes to rows through either
    	/// object show in both.
    	/// </summary>
    	public StockEntry Clone()
    	{
    		return (StockEntry)this.MemberwiseClone();
    	}
}
}
