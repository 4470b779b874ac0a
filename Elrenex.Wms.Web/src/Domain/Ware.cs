using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Goods master record. Document lines keep their own copies of its code, name, spec, format
    /// codes and flags rather than a reference to this object.
    /// </summary>
    public class Ware : ModelBase
    {
        public string Name { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// StorageId/StorageName and the pairs below are id-and-name copies, and each pair should
        /// be set together.
        /// </summary>
        public string StorageId { get; set; }

        public string StorageName { get; set; }
        public string MaintainId { get; set; }
        public string MaintainName { get; set; }

        public string NearExpiryId { get; set; }
        public string NearExpiryName { get; set; }
        public string PositionId { get; set; }
        public string PositionName { get; set; }
        /// <summary>
        /// Nullable, so null means no date is recorded.
        /// </summary>
        public DateTime? RegCertificateExpiredDate { get; set; }
        public string WareClassId { get; set; }
        public string WareClassName { get; set; }
        public string DosageformId { get; set; }
        public string DosageformName { get; set; }

        /// <summary>
        /// 厂家
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// 商品条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 助记符
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }

        /// <summary>
        /// 本位码
        /// </summary>
        public string TraceCode { get; set; }
        public string Spec { get; set; }

        /// <summary>
        /// 是否双人复核
        /// </summary>
        public bool DoubleCheck { get; set; }
        /// <summary>
        /// 是否冷链
        /// </summary>
        public bool IsCold { get; set; }

        /// <summary>
        /// 是否扫码
        /// </summary>
        public bool IsScan { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId { get; set; }
        public string UnitName { get; set; }

        /// <summary>
        /// 包装数量
        /// </summary>
        public decimal PackageQty { get; set; }
        /// <summary>
        /// 外箱单位
        /// </summary>
        public string PackageUnitId { get; set; }
        /// <summary>
        /// PackageQty defaults to 0 when unset, so guard against zero before dividing by it.
        /// </summary>
        public string PackageUnitName { get; set; }

        /// <summary>
        /// 有效期格式
        /// <para>1,年月日,2:年月,3:年月日V</para> 
        /// </summary>
        public int ExpireDateFormat { get; set; }

        /// <summary>
        /// 生产日期格式
        /// <para>1,年月日,2:年月,3:年月日V</para> 
        /// </summary>
        public int ProduceDateFormat { get; set; }
        /// <summary>
        /// 有效期(月)
        /// </summary>
        public int? ExpireMonth { get; set; }

        /// <summary>
        /// 分类
        /// A为体积较大,重量较重,看货率低,价值较高,使用率高的商品,理货损耗高,满足以上2条及以上，A类商品
        /// <para>1,A类商品,2:B类商品,3:C类商品</para>  
        /// </summary>
        public int Abc { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }

        /// <summary>
        /// 生产许可证持有人
        /// </summary>
        public string LicenceHolder { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// 生产许可证
        /// </summary>
        public string ProductionLicense { get; set; }

        /// <summary>
        /// Shallow copy. Fields declared here are strings, numbers and nullable values, so nothing
        /// is shared.
        /// </summary>
        public Ware Clone()
        {
            return (Ware)this.MemberwiseClone();
        }

        public Ware()
        {
        }
    }
}
