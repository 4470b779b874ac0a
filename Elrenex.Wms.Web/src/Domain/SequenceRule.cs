using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// One part of a numbering rule. Rows with the same BillId belong together, and Rowno is the
    /// sequence number within them; Reset uses the codes listed below.
    /// </summary>
    public class SequenceRule : ModelBase
    {
        public SequenceRule()
        {
        }
        public string BillId { get; set; }

        public int Rowno { get; set; }
        /// <summary>
        /// 规则类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 规则值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 规则长度
        /// </summary>
        public int Length { get; set; }
        /// <summary>
        /// 复位类型
        /// 1，永不复位
        /// 2。按日复位
        /// 3,按月复位
        /// </summary>
        public int Reset { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Shallow copy. Every field declared here is a value or a string, so the copy shares none
        /// of them.
        /// </summary>
        public SequenceRule Clone()
        {
            return (SequenceRule)this.MemberwiseClone();
        }
    }
}
