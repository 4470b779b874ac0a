using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 库存
    /// </summary>
    public class StockBalance : ModelBase
    {
        /// <summary>
        /// One balance for a product, batch and location. ProduceDate and ProduceDateDate, and
        /// ExpireDate and ExpireDateDate, hold the same date as text and as a nullable DateTime;
        /// nothing here keeps each pair in step, so code that writes one must write the other, and
        /// ordering by date works only on the DateTime form, since the text compares by characters.
        /// Qty, OccupyQty and ReplenishQty are separate decimals; nothing here keeps OccupyQty plus
        /// ReplenishQty within Qty or works out an available amount. Example: Qty 100, OccupyQty 30
        /// and ReplenishQty 20 leave 50 free only if the caller subtracts both. Qualified and
        /// SealType start at false and 0. NearExpiryDays is nullable, and null is not the same as 0
        /// days.
        /// </summary>
        public StockBalance()
        { }
        /// <summary>
        /// 商品ID
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareName { get; set; }
        /// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string WareSpec { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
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
        /// 分类
        /// </summary>
        public string WareClass { get; set; }
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 生产日期Date类型
        /// </summary>
        public DateTime? ProduceDateDate { get; set; }
        /// <summary>
        /// 有效期
        /// </summary>
        public string ExpireDate { get; set; }

        /// <summary>
        /// 有效期Date类型
        /// </summary>
        public DateTime? ExpireDateDate { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 占用数量
        /// </summary>
        public decimal OccupyQty { get; set; }
        /// <summary>
        /// 补货锁定数量
        /// </summary>
        public decimal ReplenishQty { get; set; }
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; }
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 单位编码
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 单位编号
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 近效期ID
        /// </summary>
        public string NearExpiryId { get; set; }
        /// <summary>
        /// 近效期编码
        /// </summary>
        public string NearExpiryCode { get; set; }
        /// <summary>
        /// 近效期名称
        /// </summary>
        public string NearExpiryName { get; set; }
        /// <summary>
        /// 近效期天数
        /// </summary>
        public int? NearExpiryDays { get; set; }
        /// <summary>
        /// 货主编码
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主编码名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 货主编码编码
        /// </summary>
        public string OwnerCode { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 库区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 封存类型
        /// </summary>
        public int SealType { get; set; }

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
        /// 最后入库时间
        /// </summary>
        public DateTime? LastEntryTime { get; set; }
        /// <summary>
        /// 主档编号
        /// </summary>
        public string MaintailId { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }
    }

    
}
