namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 订单明细
    /// </summary>
    public class InOrderItem : ModelBase
    {
        /// <summary>
        /// Nothing is initialised. Decimal quantities start at 0, nullable prices and amounts at
        /// null, and strings at null.
        /// </summary>
        public InOrderItem()
        {
        }

        #region 单据信息

        /// <summary>
        /// 所属单据ID
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 序号
        /// </summary>
        public int Rowno { get; set; }

        /// <summary>
        /// 原单据编码
        /// </summary>
        public string SourceCode { get; set; }

        #endregion
        #region 货品信息

        /// <summary>
        /// 商品
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// Code, name, spec and class are this line's own copies next to WareId. A change on the
        /// goods record does not reach them through this type.
        /// </summary>
        public string WareCode { get; set; }
        public string WareName { get; set; }
        public string WareSpec { get; set; }
        public string WareClass { get; set; }



        /// <summary>
        ///有效期格式
        /// </summary>
        public int ExpireDateFormat { get; set; }
        /// <summary>
        ///生产日期格式
        /// </summary>
        public int ProduceDateFormat { get; set; }
        /// <summary>
        /// 有效期月数
        /// </summary>
        public int? ExpireMonth { get; set; }
        /// <summary>
        /// 临效期天数
        /// </summary>
        public int? NearlyExpireDays { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }

        /// <summary>
        /// 厂家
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
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 灭菌批次号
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
        /// 件数
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 标准单价
        /// </summary>
        public decimal? Price { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal? Amount { get; set; }

        /// <summary>
        /// 含税单价
        /// </summary>
        public decimal? TaxPrice { get; set; }

        /// <summary>
        /// 含税金额
        /// </summary>
        public decimal? TaxAmount { get; set; }

        /// <summary>
        /// Only a warehouse id is held here. Receipt lines add area, location and container.
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 验证条码
        /// </summary>
        public bool IsScan { get; set; }

        /// <summary>
        /// 冷链
        /// </summary>
        public bool IsCold { get; set; }

        public string LicenceHolder { get; set; }

        /// <summary>
        /// 生产许可证
        /// </summary>
        public string ProductionLicense { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId { get; set; }

        /// <summary>
        /// Name copy of UnitId, to be set together with it.
        /// </summary>
        public string UnitName { get; set; }
        #endregion

        /// <summary>
        /// 已送货数量
        /// </summary>
        public decimal DeliveredQty { get; set; }
        /// <summary>
        /// 已拒收数量
        /// </summary>
        public decimal RejectedQty { get; set; }

        /// <summary>
        /// 收货数量
        /// </summary>
        public decimal ReceiptQty { get; set; }

        /// <summary>
        /// DeliveredQty, RejectedQty and ReceiptQty are separate stored counters. This type does
        /// not derive any of them from the others or from Qty.
        /// </summary>
        public string Remark { get; set; }





    }
}
