using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a reject bill. SourceId, SourceCode and BillType identify the document the goods
    /// came from. BillDate is not nullable and has no initializer, so it holds DateTime.MinValue
    /// until it is assigned. This class has no Items collection; rows point here through BillId.
    /// </summary>
    public class Reject : ModelBase
    {
     
        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerId { get; set; }
     
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
     
        /// <summary>
        /// 货主编码
        /// </summary>
        public string OwnerCode { get; set; }
     
     	/// <summary>
		/// 来源单据
		/// </summary>
        public string SourceId { get; set; }
     
     
        /// <summary>
        /// 来源单据号
        /// </summary>
        public string SourceCode { get; set; }
     
     	/// <summary>
		/// 来源单据类型
		/// </summary>
        public int BillType { get; set; }
     
     	/// <summary>
		/// 退回时间
		/// </summary>
        public DateTime BillDate { get; set; }
     
     	/// <summary>
		/// 退回单号
		/// </summary>
        public string Code { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
     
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
        public DateTime? ApprovedTime { get; set; }
     
     
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovedOpinion { get; set; }
     
     
     	/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
     
        /// <summary>
        /// 回传
        /// </summary>
        public int PostBack { get; set; }
     
     	/// <summary>
		/// 备注
		/// </summary>
        public string Remark { get; set; }
     
     
     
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
    	/// Shallow copy. All the fields are strings or values, so the copy is independent and keeps
    	/// the same Id.
    	/// </summary>
    	public Reject Clone()
    	{
    		return (Reject)this.MemberwiseClone();
    	}
}
}
