using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Area and Location refer to a warehouse by WarehouseId and also hold copies of its name. A
    /// rename here leaves those copies as they are unless they are updated separately.
    /// </summary>
    public class Warehouse : ModelBase
    {
        public Warehouse()
        {
        }

        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        public string Remark { get; set; }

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
        /// Shallow copy of strings and nullable dates only.
        /// </summary>
        public Warehouse Clone()
        {
            return (Warehouse)this.MemberwiseClone();
        }
    }
}
