using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a batch adjustment bill. Its rows are BatchAdjustItem objects that point back here
    /// through BillId. State and PostBack are plain integers whose values are not defined in this
    /// class.
    /// </summary>
    public class BatchAdjust : ModelBase
    {
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
     
        /// <summary>
        /// 回传
        /// </summary>
        public int PostBack { get; set; }
    
		/// <summary>
		/// 单号
		/// </summary>
        public string Code { get; set; }
		
		/// <summary>
		/// 货主
		/// </summary>
        public string ClientId { get; set; }
    
    	/// <summary>
		/// 仓库
		/// </summary>
        public string WarehouseId { get; set; }
    	
     
        /// <summary>
		/// 仓库
		/// </summary>
        public string WarehouseName { get; set; }
     
        /// <summary>
		/// 仓库编码
		/// </summary>
        public string WarehouseCode { get; set; }
    
        /// <summary>
    	/// 货主名称
    	/// </summary>
        public string ClientName { get; set; }
    
     
		/// <summary>
        /// 调整原因
        /// </summary>
        public string Reason { get; set; }
     
     
     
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
    /// Set to the local time at construction, so an object built and then filled keeps that time
    /// until BillDate is overwritten.
    /// </summary>
    public DateTime BillDate { get; set; } = DateTime.Now;
    /// <summary>
    /// Starts as an empty list, so a new bill never has null Items, though the setter still accepts
    /// null.
    /// </summary>
    public IList<BatchAdjustItem> Items { get; set; } = new List<BatchAdjustItem>();
    	/// <summary>
    	/// Shallow copy. The clone shares the same Items list, so adding or removing rows through
    	/// either object changes both.
    	/// </summary>
    	public BatchAdjust Clone()
    	{
    		// The Id is copied too, so the clone compares equal to the original under
    		// ModelBase.Equals.
    		return (BatchAdjust)this.MemberwiseClone();
    	}
}
}
