using System.ComponentModel.DataAnnotations;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 库间移库单明细
    /// </summary>
    public class TransferOrderItem : ModelBase
    {
        /// <summary>
        /// Each line holds both ends of the move: LocationId, LocationCode and LocationName for the
        /// source slot, and the Putaway trio for the target. The constructor leaves every field at
        /// its default, so Qualified starts false here, while StockProfitLossItem, StockCheckItem
        /// and OutOrderItem start it true; a line built for qualified stock must set it. SealType
        /// is a bare int with 0 as its unset value. Qty, PutawayQty, PullQty, StockQty and
        /// OccupyQty are separate decimals; nothing here ties PutawayQty or PullQty to Qty or keeps
        /// OccupyQty within StockQty. Production and expiry dates are strings and compare as text.
        /// </summary>
        public TransferOrderItem() { }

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
        /// 封存类型
        /// </summary>
        public int SealType { get; set; }
        /// <summary>
        /// 商品当前总库存数量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 占用数量
        /// </summary>
        public decimal OccupyQty { get; set; }
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; }
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 库区ID
        /// </summary>
        public string AreaId { get; set; }

       
    }
}
