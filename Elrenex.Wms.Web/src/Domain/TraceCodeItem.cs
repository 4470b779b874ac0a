using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One row of a traceability-code report, linked to its header through BillId and to the source
    /// line through SourceItemId. Code holds the traceability code. Qty is nullable, so an unset
    /// quantity stays distinct from zero. Production and expiry dates are strings with no format
    /// check.
    /// </summary>
    public class TraceCodeItem : ModelBase
    {
        /// <summary>
        /// 上报单
        /// </summary>
        public string BillId { get; set; }
    /// <summary>
    	/// 序号
    	/// </summary>
        public int Rowno { get; set; }
    	/// <summary>
		/// 商品
		/// </summary>
        public string WareId { get; set; }
    	/// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
     
        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareName { get; set; }
     
        /// <summary>
        /// 规格
        /// </summary>
        public string WareSpec { get; set; }
     
     
     
     
     
        /// <summary>
        /// 生产商
        /// </summary>
        public string Manufacturer { get; set; }
     
     
        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }
     
     
        /// <summary>
        /// 整件规格
        /// </summary>
        public decimal PackageQty { get; set; }
     
     
     
     
     
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
     
     	/// <summary>
		/// 是否扫码
		/// </summary>
        public bool IsScan { get; set; }
     
     	/// <summary>
		/// 冷链
		/// </summary>
        public bool IsCold { get; set; }
     
     
     
        /// <summary>
        /// 持证商
        /// </summary>
        public string LicenceHolder { get; set; }
     
        /// <summary>
        /// 生产许可证编号
        /// </summary>
        public string ProductionLicense { get; set; }
     
     	/// <summary>
		/// 批号
		/// </summary>
        public string BatchNo { get; set; }
     
     
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
     
     
        /// <summary>
        /// 有效期
        /// </summary>
        public string ExpireDate { get; set; }
     
     
     
     
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Qty { get; set; }
    
    	/// <summary>
		/// 质量追溯码
		/// </summary>
        public string Code { get; set; }
     
    	/// <summary>
		/// 来源单据明细行ID
		/// </summary>
        public string SourceItemId { get; set; }
     	/// <summary>
		/// 条码
		/// </summary>
        public string WareBarCode { get; set; }
}
}
