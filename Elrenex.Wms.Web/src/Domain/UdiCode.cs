using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a device-code report. Its rows are UdiCodeItem objects that point here through
    /// BillId. BillDate is not nullable and holds DateTime.MinValue until it is assigned.
    /// UploadTime is null until a time is set. Type, BillType and State are integers whose values
    /// are not defined in this class.
    /// </summary>
    public class UdiCode : ModelBase
    {       
		/// <summary>
		/// 单号
		/// </summary>
        public string Code { get; set; }
		
		/// <summary>
		/// 业务日期
		/// </summary>
        public DateTime BillDate { get; set; }
		
		/// <summary>
		/// 业务类型
		/// </summary>
        public int Type { get; set; }
    	/// <summary>
		/// 单据类型
		/// </summary>
        public int BillType { get; set; }
     
		/// <summary>
		/// 状态
		/// </summary>
        public int State { get; set; }
     
     	/// <summary>
		/// 货主
		/// </summary>
        public string  CustomerId { get; set; }
     
     
     	/// <summary>
		/// 来源单据
		/// </summary>
        public string SourceId { get; set; }
     
     	/// <summary>
		/// 来源单据号
		/// </summary>
        public string SourceCode { get; set; }
     
        /// <summary>
        /// 货主
        /// </summary>
        public string  CustomerName { get; set; }
     
        /// <summary>
        /// 货主编码
        /// </summary>
        public string  CustomerCode { get; set; }
     
        /// <summary>
        /// 原因
        /// </summary>
        public string  Reason { get; set; }
    	/// <summary>
		/// 上传时间
		/// </summary>
        public DateTime ? UploadTime { get; set; }
     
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
}
}
