using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 发货复核实体
    /// </summary> 
    public class Check : ModelBase
    {
        /// <summary>
        /// Review of an outbound order; SourceId holds that order's ID. BillDate defaults to the
        /// local time of construction. CheckTime1 is not nullable and reads as DateTime.MinValue
        /// when no first check is recorded, while CheckTime2 is nullable, so a test for whether
        /// each check happened must differ. Items starts null.
        /// </summary>
        public Check() { }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 出库单ID
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 是否跨区
        /// </summary>
        public bool IsCross { get; set; }
        /// <summary>
        /// 客户编号
        /// </summary>
        public string CustomerCode { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }
        /// <summary>
        /// 来源单号
        /// </summary>
        public string SourceCode { get; set; }
        /// <summary>
        /// ERP单号
        /// </summary>
        public string ErpCode { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 是否双检
        /// </summary>
        public bool DoubleCheck { get; set; }
        /// <summary>
        /// 复核人一编号
        /// </summary>
        public string CheckId1 { get; set; }
        /// <summary>
        /// 复核人一
        /// </summary>
        public string CheckName1 { get; set; }
        /// <summary>
        /// 复核时间一
        /// </summary>
        public DateTime CheckTime1 { get; set; }

        /// <summary>
        /// 复核人二编号
        /// </summary>
        public string CheckId2 { get; set; }
        /// <summary>
        /// 复核二名称
        /// </summary>
        public string CheckName2 { get; set; }
        /// <summary>
        /// 复核时间二
        /// </summary>
        public DateTime? CheckTime2 { get; set; }
        /// <summary>
        /// 回传结果
        /// </summary>
        public int PostBack { get; set; }
        /// <summary>
        /// 复核单
        /// </summary>
        public IList<CheckItem> Items { get; set; }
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
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public Check Clone()
        {
            // Shallow copy: the clone and the original share the Items list, so line edits through
            // one show in the other.
            return (Check)this.MemberwiseClone();
        }
    }
}
