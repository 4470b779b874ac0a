using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 拆零工单明细
    /// </summary>
    public class SplitOrderItem :ModelBase
    {
        /// <summary>
        /// A line of a pack-splitting work order. The constructor sets nothing, so Qualified,
        /// IsScan and IsCold start false, and Qualified starts true on OutOrderItem, so a line
        /// built from qualified stock must set it. The source slot is LocationId, LocationCode and
        /// LocationName; the target is the Putaway trio, and the two are set independently. Qty,
        /// PutawayQty, PullQty, StockQty and OccupyQty are separate decimals starting at 0; nothing
        /// here keeps PutawayQty or PullQty within Qty, or OccupyQty within StockQty. ProduceDate
        /// and ExpireDate are text and compare by characters, not by date.
        /// </summary>
        public SplitOrderItem() { }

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
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }        
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

    }
}
