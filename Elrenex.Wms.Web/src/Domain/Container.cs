/*
 * Holds a container record with a code, an integer type and state, a remark and audit fields;
 * unlike the nullable ModifiedTime, CreatedTime is a plain DateTime, so an unset value reads as
 * DateTime.MinValue rather than null.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class Container : ModelBase
    {
        public string Code { get; set; }
        public int  Type { get; set; }

        /// <summary>
        /// 状态：1，待用，0：绑定
        /// </summary>
        public int State { get; set; }
        public string Remark { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime?  ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Returns a shallow copy made by MemberwiseClone.
        /// </summary>
        public Container Clone()
        {
            return (Container)this.MemberwiseClone();
        }

        public Container()
        {
        }
    }
}
