using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of an outbound order. Failed and FailedReason are separate, so setting Failed does
    /// not fill FailedReason. CheckId, CheckName and CheckTime hold a single reviewer; Check holds
    /// a first and second reviewer. PrintType is nullable, so null differs from 0.
    /// </summary>
    public class OutOrder : ModelBase
    {
        /// <summary>
        /// The constructor sets nothing: Items stays null and BillDate reads as DateTime.MinValue
        /// until assigned, so code reading Items must allow for null.
        /// </summary>
        public OutOrder() { }

        /// <summary>
        /// 货主编号
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 单据类型
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 来源编码
        /// </summary>
        public string SourceCode { get; set; }
        /// <summary>
        /// 来源
        /// </summary>
        public int Origin { get; set; }
        /// <summary>
        /// 是否跨区
        /// </summary>
        public bool IsCross { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// SKU种类数
        /// </summary>
        public decimal VarietyQty { get; set; }

        /// <summary>
        ///  客户编号
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 收货药店
        /// </summary>
        public string ShopName { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }
        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 失败
        /// </summary>
        
        public bool Failed { get; set; }
        /// <summary>
        /// 失败原因
        /// </summary>
        public string FailedReason { get; set; }
        /// <summary>
        /// 复核人
        /// </summary>
        public string CheckId { get; set; }
        /// <summary>
        /// 复核人名称
        /// </summary>
        public string CheckName { get; set; }
        /// <summary>
        /// 复核时间
        /// </summary>
        public DateTime? CheckTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 打印类型
        /// </summary>
         public int? PrintType { get; set; }
        /// <summary>
        /// 客户地址
        /// </summary>
         public string Address { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreatedName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// 更新人名称
        /// </summary>
        public string ModifiedName { get; set; }
        /// <summary>
        /// 物料单列表
        /// </summary>
        public IList<OutOrderItem> Items { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public OutOrder Clone()
        {
            // Shallow copy: the clone shares Items with the original; copy the list before editing
            // lines on one alone.
            return (OutOrder)this.MemberwiseClone();
        }
    }
}
