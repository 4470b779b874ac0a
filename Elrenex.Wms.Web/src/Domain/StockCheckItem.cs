using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One counted line of a stock check. CheckQty and CheckTime are nullable, so a line not yet
    /// counted (null) differs from one counted as zero; code working out a difference must treat
    /// null as not counted rather than as 0. Qty and StockQty are plain decimals that start at 0.
    /// Qualified starts true, so a line copied from stock must carry that stock's flag over
    /// explicitly.
    /// </summary>
    public class StockCheckItem : ModelBase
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
        /// 单据ID
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int Rowno { get; set; }
        /// <summary>
        /// 来源编码
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// 商品ID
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
        /// 商品分类
        /// </summary>
        public string WareClass { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }
        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Manufacturer { get; set; }
        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public decimal PackageQty { get; set; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string PackageUnit { get; set; }
        /// <summary>
        /// 存储条件
        /// </summary>
        public string Storage { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
        /// <summary>
        /// 是否发货扫描
        /// </summary>
        public bool IsScan { get; set; }
        /// <summary>
        /// 是否冷藏
        /// </summary>
        public bool IsCold { get; set; }
        /// <summary>
        /// 上市许可持有人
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
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 盘点数量
        /// </summary>
        public decimal? CheckQty { get; set; }
        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 库区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }

        /// <summary>
        /// Product barcode, set independently of WareId and WareCode.
        /// </summary>
        public string WareBarCode { get; set; }

        /// <summary>
        /// Name of the person who counted; nothing here sets it together with CheckTime, so either
        /// may be filled without the other.
        /// </summary>
        public string CheckName { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; } = true;

        /// <summary>
        /// Box code as text; StockBalance, OutOrderItem and StockDetail carry a field of the same
        /// name.
        /// </summary>
        public string BoxCode { get; set; }
    }
}
