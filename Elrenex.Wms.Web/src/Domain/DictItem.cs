using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 字典项
    /// </summary>
    public class DictItem : ModelBase
    {
        /// <summary>
        /// A value in a lookup list, tied to its list by DictId. Code and Value are kept as given,
        /// and nothing here keeps Code unique within one DictId.
        /// </summary>
        public DictItem() { }
        /// <summary>
        /// 字典编号
        /// </summary>
        public string DictId { get; set; }
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 字典名
        /// </summary>
        public string Value { get; set; }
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
        public DictItem Clone()
        {
            // Shallow copy; no field is a mutable reference, so the clone is independent.
            return (DictItem)this.MemberwiseClone();
        }
    }
}
