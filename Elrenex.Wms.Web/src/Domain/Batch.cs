using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 批次
    /// </summary>
    public class Batch: ModelBase
    {
        #region 客户信息
        /// <summary>
        /// 客户Id
        /// </summary>
        public string CustomerId { get; set; }  
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 客户编码
        /// </summary>
        public string CustomerCode { get; set; }        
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
        /// 生产企业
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
        /// 批准文号
        /// </summary>
        public string ApprovalNumber { get; set; }
        /// <summary>
        /// 是否双签
        /// </summary>
        public bool DoubleCheck { get; set; }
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

        #region  批次信息  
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

        #region 单位信息
        /// <summary>
        /// 单位Id
        /// </summary>
        public string UnitId { get; set; }
        #endregion 单位信息

        #region 创建人信息 
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedName { get; set; }
        #endregion

        #region 修改人信息
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedBy { get; set; }
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }
        #endregion
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
    }
}
