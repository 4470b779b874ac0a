using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One row of a reject bill, linked to its header through BillId and to the source document
    /// line through SourceItemId. Price and Amount are nullable and stored separately. Nothing here
    /// works out Amount from Price and Qty, so a row priced at 2.50 with Qty 4 holds 10.00 only if
    /// the caller sets that value.
    /// </summary>
    public class RejectItem : ModelBase
    {
        /// <summary>
        /// 源单据
        /// </summary>
        public string SourceItemId { get; set; }

        /// <summary>
		/// 主单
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
        /// 商品类型（0常规、1中药等）
        /// </summary>
        public string WareClass { get; set; }
     
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }
     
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
        /// 整件单位
        /// </summary>
        public string PackageUnit { get; set; }
     
     
        /// <summary>
        /// 贮存条件
        /// </summary>
        public string Storage { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// A copy of the warehouse name to go with WarehouseId. It is not updated when the
        /// warehouse changes.
        /// </summary>
        public string WarehouseName { get; set; }

        /// <summary>
        /// A copy of the warehouse code to go with WarehouseId.
        /// </summary>
        public string WarehouseCode { get; set; }

        /// <summary>
        /// 分区
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// Copies of the area name and code to go with AreaId, filled together with the id.
        /// </summary>
        public string AreaName { get; set; }
        public string AreaCode { get; set; }

        /// <summary>
        /// 库位
        /// </summary>
        public string LocationId { get; set; }

        /// <summary>
        /// Only the location name is stored with LocationId. This row has no LocationCode field.
        /// </summary>
        public string LocationName { get; set; }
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
        public decimal Qty { get; set; }
     
     
     
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId { get; set; }
     
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
     
     	/// <summary>
		/// 拒收原因
		/// </summary>
        public string Reason { get; set; }
     
     
     
     	/// <summary>
		/// 价格
		/// </summary>
        public decimal ? Price { get; set; }
     
     	/// <summary>
		/// 金额
		/// </summary>
        public decimal ? Amount { get; set; }
     
     	/// <summary>
		/// 备注
		/// </summary>
        public string Remark { get; set; }
}
}
