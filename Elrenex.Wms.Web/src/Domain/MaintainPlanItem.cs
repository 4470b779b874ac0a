using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 养护单项
    /// </summary>
    public class MaintainPlanItem : ModelBase
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 商品Id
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
        /// 商品规格
        /// </summary>
        public string WareSpec { get; set; }
        /// <summary>
        /// 实际分类
        /// </summary>
        public string WareClass { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }
        /// <summary>
        /// 生产企业
        /// </summary>
        public string Manufacturer { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public decimal PackageQty { get; set; }
        /// <summary>
        /// 是否双签
        /// </summary>
        public bool DoubleCheck { get; set; }
        /// <summary>
        /// 包装单位
        /// </summary>
        public string PackageUnit { get; set; }
        /// <summary>
        /// 贮存条件
        /// </summary>
        public string Storage { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
        /// <summary>
        /// 是否扫码
        /// </summary>
        public bool IsScan { get; set; }
        /// <summary>
        /// 是否监管码
        /// </summary>
        public bool IsUdi { get; set; }
        /// <summary>
        /// 是否冷链
        /// </summary>
        public bool IsCold { get; set; }
        /// <summary>
        /// 持有人
        /// </summary>
        public string LicenceHolder { get; set; }
        /// <summary>
        /// 生产许可证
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
        /// 失效日期
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 包装Id
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 包装名称
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 包装编码
        /// </summary>
        public string UnitCode { get; set; }
        /// <summary>
        /// 仓库Id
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
        /// 区域Id
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 区域名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 区域编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 库位Id
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 货主Id
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 货主代码
        /// </summary>
        public string OwnerCode { get; set; }
        /// <summary>
        /// 占用数量
        /// </summary>
        public decimal OccupyQty { get; set; }
        /// <summary>
        /// 保养状态
        /// </summary>
        public bool Qualified { get; set; }
        /// <summary>
        /// 消毒批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }
        /// <summary>
        /// 条形码
        /// </summary>
        public string WareBarCode { get; set; }

        
        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? EntryTime { get; set; }
        /// <summary>
        /// 保养数量
        /// </summary>
        public decimal? MaintainQty { get; set; }
        /// <summary>
        /// 保养时间
        /// </summary>
        public DateTime? MaintainTime { get; set; }
        /// <summary>
        /// 保养人
        /// </summary>
        public string MaintainBy { get; set; }
        /// <summary>
        /// 保养人
        /// </summary>
        public string MaintainName { get; set; }
        /// <summary>
        /// 保养步骤
        /// </summary>
        public string MaintainStep { get; set; }
        /// <summary>
        /// 保养结果
        /// </summary>
        public bool? MaintainResult { get; set; }
    }
}
