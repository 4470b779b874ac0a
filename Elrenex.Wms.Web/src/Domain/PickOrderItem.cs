using System;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One line of a pick order, linked to its header through BillId and to the source line through
    /// SourceItemId. Qty is the amount to pick and PickQty the amount already picked. CheckQty and
    /// CheckQuality are nullable, so a line that has not been checked can be told apart from one
    /// checked at zero. The setters take any value, so bounds such as PickQty not going above Qty
    /// are not checked here. Qualified starts as true, so a new line counts as qualified until it
    /// is set to false, and a deserializer that leaves the field out keeps true. Codes starts as an
    /// empty list. Warehouse, area and location names and codes sit beside LocationId as copies,
    /// and nothing here keeps them in step with it. Production and expiry dates are strings.
    /// </summary>
    public class PickOrderItem : ModelBase
    {

        /// <summary>
        /// 拣货单
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 单据时间
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 单据编码
        /// </summary>
        public string BillCode { get; set; }
        /// <summary>
        /// 来源单据
        /// </summary>
        public string SourceId { get; set; }
     
     
        /// <summary>
        /// 拣货单明细
        /// </summary>
        public string  SourceItemId { get; set; }
     
     
        /// <summary>
        /// 来源单据类型
        /// </summary>
        public int ? SourceType { get; set; }
     
     
        /// <summary>
        /// 来源单据号
        /// </summary>
        public string  SourceCode { get; set; }
     
     
        /// <summary>
        /// 波次拣货单类型
        /// </summary>
        public int  BillType { get; set; }
     
     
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
        /// 商品内码
        /// </summary>
        public string  WareCode { get; set; }
     
     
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
        public string  BatchNo { get; set; }
     
     
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string  SterilizationBatchNo { get; set; }
     
     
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
        public Decimal Qty { get; set; }
     
        /// <summary>
        /// 已拣数
        /// </summary>
        public Decimal PickQty { get; set; }
     
     
        /// <summary>
        /// 单位
        /// </summary>
        public string  UnitId { get; set; }
     
        /// <summary>
        /// 单位名称
        /// </summary>
        public string  UnitName { get; set; }
     
     
        /// <summary>
        /// 库位id
        /// </summary>
        public string  LocationId { get; set; }
     
        /// <summary>
        /// 库位名称
        /// </summary>
        public string  LocationName { get; set; }
     
        /// <summary>
        /// 库位编码
        /// </summary>
        public string  LocationCode { get; set; }
     
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string  WarehouseName { get; set; }
     
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string  WarehouseCode { get; set; }
     
        /// <summary>
        /// 库区名称
        /// </summary>
        public string  AreaName { get; set; }
     
        /// <summary>
        /// 库区编码
        /// </summary>
        public string  AreaCode { get; set; }
     
     
        /// <summary>
        /// 备注
        /// </summary>
        public string  Remark { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string  CustomerId { get; set; }
     
        /// <summary>
        /// 客户
        /// </summary>
        public string  CustomerName { get; set; }
     
        /// <summary>
        /// 货主 ID
        /// </summary>
        public string  OwnerId { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string  OwnerName { get; set; }
     
     
        /// <summary>
        /// 复核数量
        /// </summary>
        public decimal ? CheckQty { get; set; }
     
     
        /// <summary>
        /// 质量状况
        /// </summary>
        public int ? CheckQuality { get; set; }

        /// <summary>
        /// 封箱方式
        /// </summary>
        public int SealType { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }

        /// <summary>
        /// 合格
        /// </summary>
        public bool Qualified { get; set; } = true;

        /// <summary>
        /// 序列号列表
        /// </summary>
        public IList<AlihealthCode> Codes { get; set; } = new List<AlihealthCode>();
    }
}
