using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One received line: source notice line, copied goods data, placement, quantities, prices and
    /// transport details. Prices and amounts are nullable, so an unpriced line stays null rather
    /// than 0. Temperatures are free text, and nothing here parses them.
    /// </summary>
    public class ReceiptItem : ModelBase
    {
        public ReceiptItem()
        {
        }

        /// <summary>
        /// Nullable, so null means no order date was carried over.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public string OrderCode { get; set; }
        public int OrderType { get; set; }

        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }

        /// <summary>
        /// 单据ID
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 单据明细ID
        /// </summary>
        public string SourceItemId { get; set; }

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


        /// <summary>
        /// 商品
        /// </summary>
        public string WareId { get; set; }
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
        /// 是否复核
        /// </summary>
        public bool DoubleCheck { get; set; }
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
        /// Warehouse, area and location are each an id plus copied code and name. Nothing here
        /// keeps the copies in step with the ids, so set them together.
        /// </summary>
        public string WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public string WarehouseCode { get; set; }
        public string AreaId { get; set; }
        public string AreaName { get; set; }
        public string AreaCode { get; set; }
        public string LocationId { get; set; }
        public string LocationName { get; set; }
        /// <summary>
        /// ContainerId and ContainerCode are the same kind of pair.
        /// </summary>
        public string ContainerId { get; set; }
        public string ContainerCode { get; set; }



        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
        /// <summary>
        /// 灭菌批次号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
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
        /// 件数
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 拆零数
        /// </summary>
        public decimal PCS { get; set; }
        /// <summary>
        /// 拆零比
        /// </summary>
        public decimal LCL { get; set; }

        /// <summary>
        /// UnitId and UnitName are another id-and-name pair set together.
        /// </summary>
        public string UnitId { get; set; }
        public string UnitName { get; set; }

        /// <summary>
        /// 到货数量
        /// </summary>
        public decimal ArrivalQty { get; set; }

        /// <summary>
        /// 验收数量
        /// </summary>
        public decimal CheckQty { get; set; }
        /// <summary>
        /// 拒收数量
        /// </summary>
        public decimal RejectQty { get; set; }
        /// <summary>
        /// 拒收原因
        /// </summary>
        public string RejectReason { get; set; }

        /// <summary>
        /// RejectId and RejectCode sit beside the free-text RejectReason. Nothing here checks that
        /// the three agree.
        /// </summary>
        public string RejectCode { get; set; }
        public string RejectId { get; set; }

        /// <summary>
        /// 单价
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
        /// 签单日期
        /// </summary>
        public DateTime? DeliveryTime { get; set; }

        /// <summary>
        /// 启运时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 到货时间
        /// </summary>
        public DateTime? ArrivalTime { get; set; }
        /// <summary>
        /// 启运温度
        /// </summary>
        public string StartTemp { get; set; }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string TransportWay { get; set; }
        /// <summary>
        /// 物流单位
        /// </summary>
        public string TransportUnit { get; set; }
        /// <summary>
        /// 运输单号
        /// </summary>
        public string Transport { get; set; }
        /// <summary>
        /// 车辆车牌号
        /// </summary>
        public string PlateNumber { get; set; }
        /// <summary>
        /// 温控设备
        /// </summary>
        public string TempControl { get; set; }
        /// <summary>
        /// 温度状况
        /// </summary>
        public string TempStatus { get; set; }
        /// <summary>
        /// 运输温度
        /// </summary>
        public string TransportTemp { get; set; }
        /// <summary>
        /// 到货温度
        /// </summary>
        public string ArrivalTemp { get; set; }
        /// <summary>
        /// 随货同行
        /// </summary>
        public string Associated { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Held on each receipt line, separate from the goods record, so every line can carry its
        /// own value.
        /// </summary>
        public string WareTraceCode { get; set; }

    }
}
