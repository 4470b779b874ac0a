namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One line of a shelving order. It links to its header through BillId and to the line it came
    /// from through SourceItemId.
    /// </summary>
    public class PutwayItem : ModelBase
    {
        public PutwayItem()
        {
        }

        public string SourceItemId{ get; set; }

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
        /// <summary>
        /// Code, name, spec and class are this line's own copies next to WareId. They are separate
        /// from the goods record.
        /// </summary>
        public string WareCode { get; set; }
        public string WareName { get; set; }
        public string WareSpec { get; set; }
        public string WareClass { get; set; }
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
        /// 验证条码
        /// </summary>
        public bool IsScan { get; set; }
        /// <summary>
        /// 冷链
        /// </summary>
        public bool IsCold { get; set; }
        public string BoxCode { get; set; }
        public string LicenceHolder { get; set; }

        /// <summary>
        /// 生产许可证
        /// </summary>
        public string ProductionLicense { get; set; }
        /// <summary>
        /// 灭菌批次号
        /// </summary>
        public string SterilizationBatchNo { get; set; }

        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; }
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
        /// Target location for the line. LocationName is held alongside, and this class does not
        /// keep it in step with LocationId.
        /// </summary>
        public string LocationId { get; set; }

        public string LocationName { get; set; }
        /// <summary>
        /// UnitId and UnitName are a matching pair and should be set together.
        /// </summary>
        public string UnitId { get; set; }
        public string UnitName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
