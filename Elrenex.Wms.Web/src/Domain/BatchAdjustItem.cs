using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One row of a batch adjustment bill, tied to its header through BillId and ordered within it
    /// by Rowno. A row carries the batch data twice: the Old fields (OldBatchNo, OldProduceDate,
    /// OldExpireDate, OldSterilizationBatchNo) hold the values before the change and the unprefixed
    /// fields hold the values after it, so both sets must be filled for the row to describe an
    /// adjustment. Production and expiry dates are plain strings, so no date parsing or format
    /// check happens here, and comparing them compares text. WarehouseId, AreaId and LocationId sit
    /// beside copies of the matching names and codes, and nothing in this class keeps the copies in
    /// step with the ids. WareClass is a string, so its values compare as text rather than as
    /// numbers.
    /// </summary>
    public class BatchAdjustItem : ModelBase
    {
        #region 持久化字段
        /// <summary>
        ///批量调整单
        /// </summary>
        public string BillId { get; set; }
     
        /// <summary>
        /// 货主id
        /// </summary>
        public string OwnerId { get; set; }
     
     
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
     
     
        /// <summary>
        /// 序号
        /// </summary>
        public int Rowno { get; set; }
     
        /// <summary>
        /// 商品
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
        /// 商品类型（0常规、1中药等）
        /// </summary>
        public string WareClass { get; set; }
     
     
        /// <summary>
        /// 剂型
        /// </summary>
        public string Dosageform { get; set; }
     
     
        /// <summary>
        /// 生产商
        /// </summary>
        public string Manufacturer { get; set; }
     
     
     
        /// <summary>
        /// 整件规格
        /// </summary>
        public Decimal PackageQty { get; set; }
     
        /// <summary>
        /// 整件单位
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
     
     
        /// <summary>
        /// 原批号
        /// </summary>
        public string OldBatchNo { get; set; }
     
     
        /// <summary>
        /// 原生产日期
        /// </summary>
        public string OldProduceDate { get; set; }
     
     
        /// <summary>
        /// 原有效期
        /// </summary>
        public string OldExpireDate { get; set; }
     
        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }
     
     
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
     
     
        /// <summary>
        /// 有效期
        /// </summary>
        public string ExpireDate { get; set; }
     
     
        /// <summary>
        /// 数量
        /// </summary>
        public Decimal Qty { get; set; }
     
     
        /// <summary>
        /// 合格
        /// </summary>
        public bool Qualified { get; set; }
     
     
        /// <summary>
        /// 原灭菌批号
        /// </summary>
        public string OldSterilizationBatchNo { get; set; }
     
     
        /// <summary>
        /// 灭菌批号
        /// </summary>
        public string SterilizationBatchNo { get; set; }
     
     
        /// <summary>
        /// 箱码
        /// </summary>
        public string BoxCode { get; set; }
     
     
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }
    
        /// <summary>
    	/// 库区
    	/// </summary>
        public string AreaId { get; set; }
    
        /// <summary>
    	/// 库位
    	/// </summary>
        public string LocationId { get; set; }
     
     
        /// <summary>
        /// 是否扫码
        /// </summary>
        public bool IsScan { get; set; }
     
     
        /// <summary>
        /// 冷链
        /// </summary>
        public bool IsCold { get; set; }
     
     
     
        /// <summary>
        /// 持证商
        /// </summary>
        public string LicenceHolder { get; set; }
     
        /// <summary>
        /// 生产许可证编号
        /// </summary>
        public string ProductionLicense { get; set; }
     
     
     
        /// <summary>
        /// 单位
        /// </summary>
        public string UnitId { get; set; }
     
        /// <summary>
        /// 单位名称
        /// </summary>
        public string UnitName { get; set; }
     
     
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
     
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode { get; set; }
     
     
        /// <summary>
        /// 库区名称
        /// </summary>
        public string AreaName { get; set; }
     
        /// <summary>
        /// 库区编码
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
     
     
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        #endregion

    }
}
