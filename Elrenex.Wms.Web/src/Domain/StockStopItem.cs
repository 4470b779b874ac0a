namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 停售单项
    /// </summary>
    public class StockStopItem : ModelBase
    {
        /// <summary>
        /// Qualified starts true through its initializer, so a row counts as qualified unless it is
        /// set otherwise; the quantities start at zero. Qty, StockQty, OccupyQty, RestoreQty and
        /// UnqualifiedQty are independent decimals. Nothing here keeps Qty within stock, or
        /// RestoreQty and UnqualifiedQty within Qty, so those limits belong to the code that fills
        /// and checks the row. Unlike StockRestoreItem, this row has no SourceId or SourceItemId
        /// link back to another bill.
        /// </summary>
        public StockStopItem()
        {

        }
        #region 货主信息         
        /// <summary>
        /// 货主Id
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        #endregion

        #region 单据信息
        
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; } = true;
        /// <summary>
        /// 仓库Id
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库区域Id
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 条目编码
        /// </summary>
        public int Rowno { get; set; }
        #endregion

        #region 商品信息        
        /// <summary>
        /// 商品Id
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
        #endregion

        #region 批次信息  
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
        #endregion

        #region 单据数量信息
        /// <summary>
        /// 停售数量
        /// </summary>
        public decimal Qty { get; set; }
        #endregion

        #region 单位信息
        /// <summary>
        /// 单位Id
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
        #endregion 单位信息

        #region 库位信息
        /// <summary>
        /// 库位ID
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
        /// 库存数量
        /// </summary>
        public decimal StockQty{ get;set; }
        /// <summary>
        /// 占有数量
        /// </summary>
        public decimal OccupyQty{ get;set; }
        /// <summary>
        /// 上架数量
        /// </summary>
        public decimal RestoreQty{ get;set; }
        /// <summary>
        /// 拒收数量
        /// </summary>
        public decimal UnqualifiedQty{ get;set; }
        #endregion

        /// <summary>
        /// 消毒批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }

        /// <summary>
        /// 停售原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
