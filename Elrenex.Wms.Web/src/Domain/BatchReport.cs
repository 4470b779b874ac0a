using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 批次报告信息
    /// </summary>
    public class BatchReport:ModelBase
    {

        #region 单据信息
        /// <summary>
        /// 单据Id
        /// </summary>
        public string BillId { get; set; }        
        #endregion

        #region 报告信息
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 扩展 
        /// </summary>
        public string Ext { get; set; }
        /// <summary>
        /// 访问地址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 完整访问地址
        /// </summary>
        public string FullUrl { get; set; }
        #endregion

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
