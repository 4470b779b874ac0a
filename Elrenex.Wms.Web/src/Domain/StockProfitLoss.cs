using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 盘盈盘亏单
    /// </summary>
    public class StockProfitLoss:ModelBase
    {
        /// <summary>
        /// Header of a gain or loss bill. Qty and VarietyQty are stored on the header; this class
        /// holds no line list, and nothing here recomputes them from lines.
        /// </summary>
        public StockProfitLoss() { }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }    
        /// <summary>    
        /// 状态    
        /// </summary>    
        public int State { get; set; }
        /// <summary>
        /// 回传状态
        /// </summary>
        public int PostBack { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// SKU种类数
        /// </summary>
        public decimal VarietyQty { get; set; }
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
        public StockProfitLoss Clone()
        {
            // Shallow copy; every field is a string or a value type, so the clone changes without
            // touching the original.
            return (StockProfitLoss)this.MemberwiseClone();
        }
    }
}
