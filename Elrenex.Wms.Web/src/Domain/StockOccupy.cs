using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 库存占用
    /// </summary>
    public class StockOccupy
    {
        #region 单据信息 
        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType { get; set; }   
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 源单编号
        /// </summary>
        public string SourceCode { get; set; }
        /// <summary>
        /// ERP单号
        /// </summary>
        public string ErpCode { get; set; }
        #endregion

        #region 业务信息
        /// <summary>
        /// 下架数量
        /// </summary>
        public decimal OccupyQty { get; set; }
        #endregion

        #region 商品信息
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
        /// 库位名称
        /// </summary>
        public string LocationName { get; set; }
        #endregion

        #region 批次信息  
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
    }
}
