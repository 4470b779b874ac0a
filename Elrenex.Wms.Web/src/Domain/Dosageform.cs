/*
 * Holds a dosage form record: name, code, remark and nullable audit fields.
 */
using System;

namespace Elrenex.Wms.Web.Domain
{
    public class Dosageform : ModelBase
    {
        public Dosageform()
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
        /// MemberwiseClone copies every field, inherited ones too, into a new object; the fields
        /// declared here are strings and nullable dates, so the copy shares nothing mutable with
        /// the original through them.
        /// </summary>
        public Dosageform Clone()
        {
            return (Dosageform)this.MemberwiseClone();
        }
    }
}
