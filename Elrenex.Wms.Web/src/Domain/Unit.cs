/*
 * Holds a unit record of name, code, remark and nullable audit fields; the audit fields stay null
 * until they are set.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class Unit : ModelBase
    {
        public Unit()
        {
        }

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
        /// Returns a shallow copy that includes the fields inherited from ModelBase, so an edit to
        /// a property of the copy does not reach the original record.
        /// </summary>
        public Unit Clone()
        {
            return (Unit)this.MemberwiseClone();
        }
    }
}
