using System;
using System.Collections.Generic;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 恢复单
    /// </summary>
    public class StockRestore : ModelBase
    {
        /// <summary>
        /// Leaves Items null, unlike MaintainPlan and TransportBill, so callers must assign a list
        /// before adding rows. State, PostBack and the quantities start at zero.
        /// </summary>
        public StockRestore()
        {

        }
        #region 单据信息 

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 客户信息
        /// </summary>
        public string ClientId { get; set; }
        /// <summary>
        /// 客户信息
        /// </summary>
        public string ClientName { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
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
        /// 恢复数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 品种数
        /// </summary>
        public int VarietyQty { get; set; }

        #endregion
        #region 审批信息
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovedBy { get; set; }
        /// <summary>
        /// 审批人
        /// </summary>
        public string ApprovedName { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime? ApprovedTime { get; set; }
        /// <summary>
        /// 审批意见
        /// </summary>
        public string ApprovedOpinion { get; set; }
        #endregion
        #region 创建人信息 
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
        public IList<StockRestoreItem> Items { get; set; }

        public StockRestore Clone()
        {
            // Shallow copy: the clone shares the same Items list and item objects, so adding,
            // removing or editing rows through either instance changes both. Assign a new Items
            // list to the copy before editing its rows.
            return (StockRestore)MemberwiseClone();
        }
    }
}
