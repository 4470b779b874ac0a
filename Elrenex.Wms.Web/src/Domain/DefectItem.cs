using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 不良品处理明细
    /// </summary>
    public class DefectItem:ModelBase
    {
        /// <summary>
        /// The constructor sets nothing, so every decimal quantity starts at 0 and every string at
        /// null, and a zero Qty cannot be told apart from an unset one. ProduceDate and ExpireDate
        /// are plain strings: they compare as text, not as dates, and no format is checked here.
        /// The source is held as a pair, SourceId for the stock record and SourceItemId for the
        /// line within it; both are kept as given and neither is checked against the other.
        /// LocationId and LocationCode carry the same comment but are separate fields, and setting
        /// one leaves the other untouched. Unlike the transfer and split lines, this line has no
        /// Qualified flag.
        /// </summary>
        public DefectItem(){ }

        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 库区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaId { get; set; } 
        /// <summary>
        /// 单据ID
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int Rowno { get; set; }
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
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单位ID
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 上架数量
        /// </summary>
        public decimal PutawayQty { get; set; }
        /// <summary>
        /// 拣货数量
        /// </summary>
        public decimal PullQty { get; set; }
        /// <summary>
        /// 原货位编码
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 原货位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 原货位编码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 移入货位ID
        /// </summary>
        public string PutawayLocationId { get; set; }
        /// <summary>
        /// 移入货位编码
        /// </summary>
        public string PutawayLocationCode { get; set; }
        /// <summary>
        /// 移入货位名称
        /// </summary>
        public string PutawayLocationName { get; set; }
        /// <summary>
        /// 商品当前总库存数量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 商品当前可用总库存数量
        /// </summary>
        public decimal AvailableQty { get; set; }
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 来源编号 库存编号
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 来源对应明细编号
        /// </summary>
        public string SourceItemId { get; set; }
    }
}
