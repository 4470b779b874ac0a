using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One line of an acceptance check. It holds its source document and line, goods details copied
    /// from master data, and the values entered during the check.
    /// </summary>
    public class CheckItem : ModelBase
    {

        /// <summary>
        /// Nullable, so a missing order date stays null instead of reading as DateTime.MinValue.
        /// </summary>
        public DateTime? OrderDate { get; set; }
        public string OrderCode { get; set; }

        public string CustomerName { get; set; }
        public string CustomerCode { get; set; }

        public string OwnerId { get; set; }
        /// <summary>
        ///客户
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 单据ID
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 单据明细ID
        /// </summary>
        public string SourceItemId { get; set; }

        /// <summary>
        /// BillId links the line to its check document, and Rowno is its sequence number there.
        /// </summary>
        public string BillId { get; set; }
        public int Rowno { get; set; }

        /// <summary>
        /// 商品
        /// </summary>
        public string WareId { get; set; }

        public bool IsGift { get; set; }
        public int Conclusion { get; set; }
        public string WareCode { get; set; }
        /// <summary>
        /// 条码
        /// </summary>
        public string WareTraceCode { get; set; }
        /// <summary>
        /// 有效期格式
        /// </summary>
        public int ExpireDateFormat { get; set; }
        /// <summary>
        /// 生产日期格式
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
        /// 双人复核
        /// </summary>
        public bool DoubleCheck { get; set; }

        /// <summary>
        /// 是否验证条码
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
        /// 灭菌批次号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
        public string BoxCode { get; set; }

        #region 验收字段
        /// <summary>
        /// ProduceDate and ExpireDate are plain text. They are laid out per ProduceDateFormat and
        /// ExpireDateFormat, whose codes are listed on Ware.
        /// </summary>
        public string BatchNo { get; set; }
        public string ProduceDate { get; set; }
        public string ExpireDate { get; set; }
        /// <summary>
        /// The decimal quantities default to 0, so a line not yet checked reads as zero, not as
        /// missing.
        /// </summary>
        public decimal CheckQty { get; set; }
        public string UnitId { get; set; }
        public string UnitName { get; set; }
        public decimal Qty { get; set; }

        /// <summary>
        /// 件数
        /// </summary>
        public decimal PCS { get; set; }
        public decimal LCL { get; set; }
        /// <summary>
        /// Starts as an empty list, so codes can be added without a null check. A caller may still
        /// assign null.
        /// </summary>
        public IList<AlihealthCode> Codes { get; set; } = new List<AlihealthCode>();


        public decimal SampleQty { get; set; }
        /// <summary>
        /// 问题描述
        /// </summary>
        public string Reason { get; set; }
        /// <summary>
        /// 外观检查
        /// </summary>
        public string Appearance { get; set; }
        /// <summary>
        /// 标签检查
        /// </summary>
        public string Label { get; set; }
        /// <summary>
        /// 包装检查
        /// </summary>
        public string Package { get; set; }
        /// <summary>
        /// 说明书
        /// </summary>
        public string Instruction { get; set; }
        /// <summary>
        /// 检验报告书
        /// </summary>
        public string InspectionReport { get; set; }
        /// <summary>
        /// 随货同行
        /// </summary>
        public string Associated { get; set; }

        public string Remark { get; set; }

        #endregion
    }
}
