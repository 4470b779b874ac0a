using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 配送单项
    /// </summary>
    public class TransportBillItem : ModelBase
    {
        /// <summary>
        /// Qty and SourceBillDate are nullable, so an unset quantity or date stays null rather than
        /// reading as zero or the minimum date. PackageQty is a plain decimal and starts at zero.
        /// </summary>
        public TransportBillItem()
        {
            
        }
        /// <summary>
        /// 配送单Id
        /// </summary>
        public string BillId { get; set; }
        #region 源单及条目信息
        /// <summary>
        /// 配送单编码
        /// </summary>
        public string SourceCode { get; set; }
        /// <summary>
        /// 配送单ID
        /// </summary>
        public string SourceId { get; set; }
        /// <summary>
        /// 配送单条目ID
        /// </summary>
        public string SourceItemId { get; set; }
        /// <summary>
        /// 配送单日期
        /// </summary>
        public DateTime? SourceBillDate { get; set; }
        #endregion

        /// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareName { get; set; }
        /// <summary>
        /// 商品Id
        /// </summary>
        public string WareId { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Qty { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        public string BatchNo
        {
            // BatchNo, SterilizationBatchNo, ProduceDate and ExpireDate are free text; nothing
            // here parses or validates the dates.
            get;
            set;
        }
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
        /// <summary>
        /// 包装数量
        /// </summary>
        public decimal PackageQty { get; set; }
        /// <summary>
        /// 包装单位
        /// </summary>
        public string PackageUnit { get; set; }
        /// <summary>
        ///  剂型
        /// </summary>
        public string Dosageform { get; set; }
        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }
        /// <summary>
        /// 储存条件
        /// </summary>
        public string Storage { get; set; }
        /// <summary>
        /// 规格
        /// </summary>
        public string WareSpec { get; set; }
        /// <summary>
        /// 生产企业
        /// </summary>
        public string Manufacturer { get; set; }
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitName { get; set; }
        /// <summary>
        /// 单位Id
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 商品分类
        /// </summary>
        public string WareClass { get; set; }
        /// <summary>
        /// 冷链
        /// </summary>
        public bool IsCold { get; set; }
        /// <summary>
        /// 扫码
        /// </summary>
        public bool IsScan { get; set; }
        /// <summary>
        /// 生产许可证编号
        /// </summary>
        public string ProductionLicense { get; set; }
        /// <summary>
        /// 上市许可证持有人
        /// </summary>
        public string LicenceHolder { get; set; }

        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerId
        {
            // Item-level customer; nothing here ties it to the ClientId of the owning
            // TransportBill.
            get;
            set;
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string CustomerName
        {
            get;
            set;
        }

        /// <summary>
        /// 收货人
        /// </summary>
        public string ConsignName
        {
            // Consignee name, address and phone are stored on each item, so rows of one bill can
            // record different receivers; nothing here keeps them in step.
            get;
            set;
        }
        /// <summary>
        /// 收货地址
        /// </summary>
        public string ConsignAddress
        {
            get;
            set;
        }
        /// <summary>
        /// 收货人联系电话
        /// </summary>
        public string ConsignTel
        {
            get;
            set;
        }

        /// <summary>
        /// 箱号
        /// </summary>
        public string BoxCode { get; set; }
    }
}
