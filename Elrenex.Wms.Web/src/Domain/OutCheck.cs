using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of an outbound check. CheckId1, CheckName1 and CheckTime1 record the first check, and
    /// the fields ending in 2 record the second. The check times are strings, not DateTime, so no
    /// format or ordering between them is enforced here. BillDate is not nullable and holds
    /// DateTime.MinValue until it is assigned. PrintType is nullable, so an unset value stays
    /// distinct from zero.
    /// </summary>
    public class OutCheck : ModelBase
    {
     
     
		/// <summary>
		/// 货主
		/// </summary>
        public string  OwnerId { get; set; }
     
     
		/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
     
        /// <summary>
        /// 来源订单
        /// </summary>
        public string OrderId { get; set; }
     
     
        /// <summary>
        /// 来源单据号
        /// </summary>
        public string SourceCode { get; set; }
     
     
        /// <summary>
        /// 订单单号
        /// </summary>
        public string OrderCode { get; set; }
     
     
        /// <summary>
        /// 系统单号
        /// </summary>
        public string ErpCode { get; set; }
     
     
        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerName { get; set; }
     
        /// <summary>
        /// 货主编码
        /// </summary>
        public string OwnerCode { get; set; }
     
     
		/// <summary>
		/// 单据时间
		/// </summary>
        public DateTime  BillDate { get; set; }
     
     
     
		/// <summary>
		/// 复核
		/// </summary>
        public bool DoubleCheck { get; set; }
     
     
        /// <summary>
        /// 执行单号
        /// </summary>
        public string  Code { get; set; }
		
		/// <summary>
		/// 分播方式
		/// </summary>
        public int Type { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string  CustomerId { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string  CustomerName { get; set; }
     
        /// <summary>
        /// 客户编码
        /// </summary>
        public string  CustomerCode { get; set; }
     
        /// <summary>
        /// 复核
        /// </summary>
        public string  CheckId1 { get; set; }
     
     
        /// <summary>
        /// 复核
        /// </summary>
        public string  CheckName1 { get; set; }
     
     
     
     	/// <summary>
		/// 发货状态
		/// </summary>
        public int TransportState { get; set; }
     
        /// <summary>
        /// 复核时间
        /// </summary>
        public string  CheckTime1 { get; set; }
     
        /// <summary>
        /// 二次复核
        /// </summary>
        public string  CheckId2 { get; set; }
     
     
        /// <summary>
        /// 二次复核
        /// </summary>
        public string  CheckName2 { get; set; }
     
     
        /// <summary>
        /// 复核时间
        /// </summary>
        public string  CheckTime2 { get; set; }
     
        /// <summary>
        /// 回传
        /// </summary>
        public int PostBack { get; set; }
     
        /// <summary>
        /// 备注
        /// </summary>
        public string  Remark { get; set; }
     
     
     
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime ? CreatedTime { get; set; }
     
        /// <summary>
        /// 创建人
        /// </summary>
        public string  CreatedName { get; set; }
     
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ? ModifiedTime { get; set; }
     
        /// <summary>
        /// 修改人
        /// </summary>
        public string  ModifiedName { get; set; }
     
     	/// <summary>
		/// 打印类型
		/// </summary>
        public int ? PrintType { get; set; }
    	/// <summary>
    	/// Shallow copy. All the fields are strings or values, so the copy is independent and keeps
    	/// the same Id.
    	/// </summary>
    	public OutCheck Clone()
    	{
    		return (OutCheck)this.MemberwiseClone();
    	}
}
}
