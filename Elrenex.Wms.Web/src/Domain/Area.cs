/*
 * Holds one area record: its code and name, the id and display name of the warehouse, ware class
 * and storage it belongs to, and nullable audit fields; Clone returns a shallow copy.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class Area : ModelBase
    {

        public Area()
        {
        }

        public string Code { get; set; }
        public string Name { get; set; }
        /// <summary>
        /// Each reference is stored as an id with its name beside it, so setting one does not
        /// update the other.
        /// </summary>
        public string WarehouseId { get; set; }
        public string WarehouseName { get; set; }
        public string WareClassId { get; set; }
        public string WareClassName { get; set; }
        public string StorageId { get; set; }
        public string StorageName { get; set; }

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

        public Area Clone()
        {
            return (Area)this.MemberwiseClone();
        }
    }
}
