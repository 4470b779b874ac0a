using System;
using System.Collections.Generic;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 销毁单
    /// </summary>
    public class Destruction : ModelBase
    {
        #region 单据信息 

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { set; get; } = DateTime.Now;
        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { set; get; }
        #endregion

        #region 业务信息   
        /// <summary>
        /// 状态
        /// </summary>
        public int State { set; get; }
        /// <summary>
        /// 是否已回传
        /// </summary>
        public int PostBack { set; get; }
        /// <summary>
        /// 拣货数量
        /// </summary>
        public decimal PullQty { set; get; }
        /// <summary>
        /// 确认数量
        /// </summary>
        public decimal Qty { set; get; }
        /// <summary>
        /// 品种数
        /// </summary>
        public decimal VarietyQty { set; get; }

        #region 销毁信息
        /// <summary>
        /// 客户{id}
        /// </summary>
        public string ClientId
        {
            // The client fields are plain strings; nothing here checks them against the OwnerId
            // values of the items.
            get;
            set;
        }
        /// <summary>
        /// 客户{name}
        /// </summary>
        public string ClientName
        {
            get;
            set;
        }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WarehouseCode { get; set; }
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

        public Destruction Clone()
        {
            // Shallow copy: Items, both the list and its rows, is shared with the original.
            // BillDate is copied as it is and is not restamped. It was set to local DateTime.Now
            // when the original was constructed, and a deserialized payload with no BillDate keeps
            // that construction time.
            return (Destruction)MemberwiseClone();
        }

        /// <summary>
        /// 单据项
        /// </summary>
        public IList<DestructionItem> Items { get; set; } = new List<DestructionItem>();
    }
}
