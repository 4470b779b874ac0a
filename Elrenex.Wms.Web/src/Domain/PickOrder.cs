using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a pick order. BillDate is not nullable and holds DateTime.MinValue until it is
    /// assigned. PickBy and PickerName sit side by side, and nothing here keeps them consistent.
    /// Qty and VarietyQty are totals stored on the header; this class does not total them from the
    /// lines. Type, BillType and State are integers whose values are not defined here.
    /// </summary>
    public class PickOrder : ModelBase
    {
     
     
		/// <summary>
		/// 单据日期
		/// </summary>
        public DateTime  BillDate { get; set; }
     
     
     
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
     
        /// <summary>
        /// 是否交叉作业
        /// </summary>
        public bool IsCross { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId { get; set; }
     
        /// <summary>
        /// 客户编码
        /// </summary>
        public string  CustomerCode { get; set; }
     
        /// <summary>
        /// 客户名称
        /// </summary>
        public string  CustomerName { get; set; }
     
        /// <summary>
        /// 拣货人
        /// </summary>
        public string  PickerName { get; set; }
     
        /// <summary>
        /// 拣货人
        /// </summary>
        public string  PickBy { get; set; }
     
     
        /// <summary>
        /// 行状态
        /// </summary>
        public bool  LineState { get; set; }
     
     	/// <summary>
		/// 单据类型
		/// </summary>
        public int BillType { get; set; }
    
     	/// <summary>
		/// 来源单据号
		/// </summary>
        public string  SourceCode { get; set; }
     
     
        /// <summary>
        /// 系统单号
        /// </summary>
        public string  ErpCode { get; set; }
     
     
        /// <summary>
        /// 箱码
        /// </summary>
        public string  BoxCode { get; set; }
     
     
     
		/// <summary>
		/// 单据编码
		/// </summary>
        public string  Code { get; set; }
		
		/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
		
		/// <summary>
		/// 数量
		/// </summary>
        public decimal Qty { get; set; }
     
     	/// <summary>
		/// 订单品种数
		/// </summary>
        public decimal VarietyQty { get; set; }
     
     	/// <summary>
		/// 备注
		/// </summary>
        public string Remark { get; set; }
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
    	/// Shallow copy. All the fields are strings or values, so the copy is independent and keeps
    	/// the same Id.
    	/// </summary>
    	public PickOrder Clone()
    	{
    		return (PickOrder)this.MemberwiseClone();
    	}
}
}
