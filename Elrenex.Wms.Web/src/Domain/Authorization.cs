using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 授权信息
    /// </summary>
    public class Authorization
    {
        /// <summary>
        /// 授权id
        /// </summary>
        public string Id { get; set; }

        #region 公司信息
        /// <summary>
        /// 公司Id
        /// </summary>
        public string CompanyId { get; set; }
        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName { get; set; }
        #endregion 公司信息

        #region 产品信息 
        /// <summary>
        /// 商品id
        /// </summary>
        public string ProductId { get; set; }
        /// <summary>
        /// 模块Id
        /// </summary>
        public string ModuleId { get; set; }
        /// <summary>
        /// 模块代码
        /// </summary>
        public string ModuleCode { get; set; }
        #endregion

        #region  授权属性
        /// <summary>
        /// 数量
        /// </summary>
        public int? Qty { get; set; }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// 临时月数
        /// </summary>
        public int TemporaryMonth { get; set; }
        #endregion 





    }
}
