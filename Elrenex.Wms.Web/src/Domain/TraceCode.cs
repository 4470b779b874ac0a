using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a traceability-code report. Its rows are TraceCodeItem objects that point here
    /// through BillId. It has the same fields as UdiCode. BillDate holds DateTime.MinValue until it
    /// is assigned, and UploadTime is null until set.
    /// </summary>
    public class TraceCode : ModelBase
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
