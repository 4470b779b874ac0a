using System;
using System.Collections.Generic;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 养护单
    /// </summary>
    public class MaintainPlan : ModelBase
    {
        /// <summary>
        /// Items starts as an empty list, so rows can be added without a null check. A payload that
        /// sends Items as null still replaces the list with null. BillDate is nullable and has no
        /// default, unlike Destruction, which stamps the current time. Qty and VarietyQty are not
        /// derived from Items here.
        /// </summary>
        public MaintainPlan()
        {
        }

        #region 单据信息 
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }
        #endregion

        #region 业务信息  
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 是否回传
        /// </summary>
        public int PostBack { get; set; }
        /// <summary>
        /// 养护数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 品种数
        /// </summary>
        public int VarietyQty { get; set; }
        /// <summary>
        /// 养护人
        /// </summary>
        public string MaintainBy { get; set; }
        /// <summary>
        /// 养护人
        /// </summary>
        public string MaintainName { get; set; }
        /// <summary>
        /// 养护时间
        /// </summary>
        public DateTime? MaintainTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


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
        /// 单据项
        /// </summary>
        public IList<MaintainPlanItem> Items { get; set; } = new List<MaintainPlanItem>();
    }
}
