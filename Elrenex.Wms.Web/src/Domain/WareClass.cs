/*
 * Holds a ware class record: PId, name, code, remark and nullable audit fields.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class WareClass : ModelBase
    {
        public WareClass()
        {
        }

        public string PId { get; set; }
        public string Name { get; set; }

        public string Code { get; set; }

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
        /// MemberwiseClone copies all fields into a new object, so a change to the clone's Name,
        /// Code or PId leaves the original as it was.
        /// </summary>
        public WareClass Clone()
        {
            return (WareClass)this.MemberwiseClone();
        }
    }
}
