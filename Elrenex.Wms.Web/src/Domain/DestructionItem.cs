namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 销毁单项
    /// </summary>
    public class DestructionItem: ModelBase
    {
        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }
        #region  货主信息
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
        /// 消毒批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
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
        /// 拣货数量
        /// </summary>
        public decimal Qty { get; set; }
        #endregion

        #region 库区库位信息
        /// <summary>
        /// 库区库位信息
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// AreaId and LocationId, together with WarehouseId above, place the row in the warehouse.
        /// The matching names and codes sit in a separate region, and nothing here keeps them in
        /// step with these ids.
        /// </summary>
        public string AreaId { get; set; }

        /// <summary>
        /// Qty, StockQty and OccupyQty are independent decimals that start at zero. Nothing here
        /// keeps the picked quantity within stock less what is already occupied, so that limit has
        /// to be checked where rows are filled. BillId and Rowno tie the row to its Destruction,
        /// but adding a row to Destruction.Items does not fill them in.
        /// </summary>
        public string LocationId { get; set; }
        #endregion

        #region 业务信息
        /// <summary>
        /// 是否扫码
        /// </summary>
        public bool IsScan { get; set; }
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

        #region 编码
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode { get; set; }
        /// <summary>
        /// 仓储分区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 仓储分区编码
        /// </summary>
        public string AreaCode { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string LocationCode { get; set; }
        #endregion
        /// <summary>
        /// 拣货原因
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        ///  库存数量
        /// </summary>
        public decimal StockQty { get; set; }
        /// <summary>
        /// 占有数量
        /// </summary>
        public decimal OccupyQty { get; set; }
    }
}
