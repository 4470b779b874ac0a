using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One line of an outbound check. It links to its header through BillId and to a pick order
    /// line through SourceItemId, and it carries BillDate, BillCode and CustomerCode copied from
    /// the header. Qty and Quality are nullable, unlike the non-nullable quantities on pick lines,
    /// so an unset value stays distinct from zero. DoubleCheck is recorded on each line as well as
    /// on the header. Production and expiry dates are strings, so no format is checked. Codes
    /// starts as an empty list on every new instance but can be set to null.
    /// </summary>
    public class OutCheckItem :ModelBase
    {
     
        /// <summary>
        /// 复核
        /// </summary>
        public string  BillId { get; set; }


        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime?  BillDate { get; set; }


        /// <summary>
        /// 单据编码
        /// </summary>
        public string  BillCode { get; set; }


        /// <summary>
        /// 客户编码
        /// </summary>
        public string  CustomerCode { get; set; }
     
     
        /// <summary>
        /// 拣货单明细
        /// </summary>
        public string  SourceItemId { get; set; }
     
     
        /// <summary>
        /// 序号
        /// </summary>
        public int Rowno { get; set; }
     
        /// <summary>
        /// 商品
        /// </summary>
        public string  WareId { get; set; }
     
        /// <summary>
        /// 商品名称
        /// </summary>
        public string  WareName { get; set; }
     
        /// <summary>
        /// 商品编码
        /// </summary>
        public string  WareCode { get; set; }
     
     
        /// <summary>
        /// 是否扫码
        /// </summary>
        public bool IsScan { get; set; }
    	/// <summary>
		/// 条码
		/// </summary>
        public string  WareBarCode { get; set; }
     
     
        /// <summary>
        /// 规格
        /// </summary>
        public string  WareSpec { get; set; }
     
     
        /// <summary>
        /// 商品类型（0常规、1中药等）
        /// </summary>
        public string  WareClass { get; set; }
     
     
        /// <summary>
        /// 剂型
        /// </summary>
        public string  Dosageform { get; set; }
     
     
        /// <summary>
        /// 生产商
        /// </summary>
        public string  Manufacturer { get; set; }
     
     
     
        /// <summary>
        /// 产地
        /// </summary>
        public string  Provenance { get; set; }
     
     
        /// <summary>
        /// 整件规格
        /// </summary>
        public Decimal PackageQty { get; set; }
     
     
     
        /// <summary>
        /// 二次复核
        /// </summary>
        public bool DoubleCheck { get; set; }
     
     
        /// <summary>
        /// 整件单位
        /// </summary>
        public string  PackageUnit { get; set; }
     
     
        /// <summary>
        /// 贮存条件
        /// </summary>
        public string  Storage { get; set; }
     
     
        /// <summary>
        /// 批准文号
        /// </summary>
        public string  ApprovalNumber { get; set; }
     
     
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string  SterilizationBatchNo { get; set; }
     
     
        /// <summary>
        /// 批号
        /// </summary>
        public string  BatchNo { get; set; }
     
     
        /// <summary>
        /// 生产日期
        /// </summary>
        public string  ProduceDate { get; set; }
     
     
        /// <summary>
        /// 有效期
        /// </summary>
        public string  ExpireDate { get; set; }
     
     
        /// <summary>
        /// 数量
        /// </summary>
        public Decimal? Qty { get; set; }
     
     
     
        /// <summary>
        /// 质量状况
        /// </summary>
        public int ? Quality { get; set; }
     
     
     
        /// <summary>
        /// 单位
        /// </summary>
        public string  UnitId { get; set; }
     
        /// <summary>
        /// 单位名称
        /// </summary>
        public string  UnitName { get; set; }
     
     
        /// <summary>
        /// 备注
        /// </summary>
        public string  Remark { get; set; }
     
        /// <summary>
        /// 箱码
        /// </summary>
        public string  BoxCode { get; set; }
     
     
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
		/// 客户
		/// </summary>
        public string CustomerId { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName { get; set; }
     
     	/// <summary>
		/// 是否发货
		/// </summary>
        public int TransportState { get; set; }
     
     	/// <summary>
		/// 序列号列表
		/// </summary>
        public IList<AlihealthCode> Codes { get; set; } = new List<AlihealthCode>();
    }
}
