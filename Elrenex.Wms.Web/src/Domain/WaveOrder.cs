using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Header of a pick wave. OrderTotal and VarietyQty are ints here while Qty is decimal;
    /// VarietyQty is decimal on OutOrder and StockProfitLoss, so copying between them needs a
    /// conversion. BillDate reads as DateTime.MinValue until set.
    /// </summary>
    public class WaveOrder : ModelBase
    {

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 单据总数
        /// </summary>
        public int OrderTotal { get; set; }
        /// <summary>
        /// SKU种类数
        /// </summary>
        public int VarietyQty { get; set; }
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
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
        public WaveOrder Clone()
        {
            // Shallow copy; no field is a mutable reference, so the clone is independent.
            return (WaveOrder)this.MemberwiseClone();
        }
    }
}
