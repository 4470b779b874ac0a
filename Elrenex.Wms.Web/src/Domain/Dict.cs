using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 字典类型
    /// </summary>
    public class Dict : ModelBase
    {
        /// <summary>
        /// A lookup list type. Its entries are not held here but in DictItem rows, each carrying a
        /// DictId.
        /// </summary>
        public Dict() { }
        /// <summary>
        /// 字典编号
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 字典名
        /// </summary>
        public string Name { get; set; }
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
        public Dict Clone()
        {
            // Shallow copy; no field is a mutable reference, so the clone is independent.
            return (Dict)this.MemberwiseClone();
        }
    }
}
