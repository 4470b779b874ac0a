using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 待养护库存
    /// </summary>
    public class StockMaintain : StockBalance
    {

        /// <summary>
        /// 保养次数
        /// </summary>
        public int? Count { get; set; }
        /// <summary>
        /// 最近保养时间
        /// </summary>
        public DateTime? MaintainTime { get; set; }
        /// <summary>
        /// 预计下次保养时间
        /// </summary>
        public DateTime NextMaintainTime { get; set; }
        /// <summary>
        /// 保养单Id
        /// </summary>
        public string MaintainBillId { get; set; }
        /// <summary>
        /// 保养单代码
        /// </summary>
        public string MaintainBillCode { get; set; }
        /// <summary>
        /// 有效期至
        /// </summary>
        public DateTime ExpriedDate { get; set; }
        /// <summary>
        /// 下次保养剩余天数
        /// </summary>
        public int NextDays { get; set; }
        /// <summary>
        /// 过期天数
        /// </summary>
        public int ExpireDays { get; set; }
        /// <summary>
        /// 保养人Id
        /// </summary>
        public string MaintainId { get; set; }
        /// <summary>
        /// 保养人名称
        /// </summary>
        public string MaintainName { get; set; }
        /// <summary>
        /// 保养预设天数
        /// </summary>
        public string MaintainDays { get; set; }
    }
}
