namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 停恢单项
    /// </summary>
    public class StockRestoreItem : ModelBase
    {
        /// <summary>
        /// Qualified starts true through its initializer, every quantity starts at zero, and every
        /// text field starts at null. Nothing here relates Qty to StopQty, AvailableQty or
        /// PutawayQty, so any limit on how much of a stopped row may be restored has to be applied
        /// where the row is filled. Reason is free text and is not cleared when Qualified is true.
        /// </summary>
        public StockRestoreItem()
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
        /// 期初明细ID
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// Row-level companion of SourceId, with no doc comment of its own. Both are plain strings,
        /// and nothing here checks that they point into the same source bill.
        /// </summary>
        public string SourceItemId { get; set; }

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
        public decimal StopQty { get; set; }

        /// <summary>
        /// 可用量
        /// </summary>
        public decimal AvailableQty { get; set; }
        /// <summary>
        /// 停售上架量
        /// </summary>
        public decimal PutawayQty { get; set; }
        /// <summary>
        /// 恢复数量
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

        /// <summary>
        /// 消毒批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        #region 库位信息
        /// <summary>
        /// 库位ID
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocationName { get; set; }
        #endregion 库位信息

        /// <summary>
        /// 不合格原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
