using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 库存盘点
    /// </summary>
    public class StockCheck : ModelBase
    {
        /// <summary>
        /// ProfitId, ProfitCode, LossId and LossCode point to the gain and loss bills for this
        /// check and stay null until set.
        /// </summary>
        public StockCheck()
        {
          // BillDate defaults to the local time of construction. When filled by JSON
          // deserialisation, a BillDate in the input replaces it; one absent keeps the
          // construction time.
          BillDate = System.DateTime.Now;
        }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 任务模式
        /// </summary>
        public int TaskMode { get; set; }
        /// <summary>
        /// 任务负责人
        /// </summary>
        public string Assigner { get; set; }
        /// <summary>
        /// 任务负责人名称
        /// </summary>
        public string AssignerName { get; set; }


        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 库存盘点显示数量
        /// </summary>
        public bool ShowQty { get; set; }
        /// <summary>
        /// 盘盈单ID
        /// </summary>
        public string ProfitId { get; set; }
        /// <summary>
        /// 盘盈单编号
        /// </summary>
        public string ProfitCode { get; set; }
        /// <summary>
        /// 盘亏单ID
        /// </summary>
        public string LossId { get; set; }
        /// <summary>
        /// 盘亏单编号
        /// </summary>
        public string LossCode { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        public string WarehouseId { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WarehouseCode { get; set; }
        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WarehouseName { get; set; }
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
        /// 物料列表
        /// </summary>
        public IList<StockCheckItem> Items { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public StockCheck Clone()
        {
            // Shallow copy: the clone and the original share the same Items list, so adding,
            // removing or editing lines through one shows in the other. Copy the list too if the
            // clone must change on its own.
            return (StockCheck)this.MemberwiseClone();
        }
    }
}
