using System.ComponentModel.DataAnnotations;


namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Qualified starts true, so a line created without setting it counts as qualified; lines for
    /// unqualified stock must set it false. The initialiser runs before the constructor body, so
    /// this default holds however the line is built.
    /// </summary>
    public class OutOrderItem : ModelBase
    {
        /// <summary>
        /// 是否合格
        /// </summary>
        public bool Qualified { get; set; } = true;
        /// <summary>
        /// Price, Amount, TaxPrice and TaxAmount are nullable and independent: nothing here works
        /// out Amount from Price and Qty, and a null means no value was given, not zero. Example:
        /// with Price 2.5 and Qty 4, Amount stays null unless set to 10. ProduceDate and ExpireDate
        /// are text.
        /// </summary>
        public OutOrderItem() { }

        /// <summary>
        /// 单据ID
        /// </summary>
        public string BillId { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public int Rowno { get; set; }
        /// <summary>
        /// 来源编码
        /// </summary>
        public string SourceCode { get; set; }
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
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
        /// <summary>
        /// 灭菌批号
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
        /// 备注
        /// </summary>
        public string Remark { get; set; }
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
        /// 价格
        /// </summary>
        public decimal? Price { get; set; }
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }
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
    }
}
