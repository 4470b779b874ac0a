using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 近效期管理
    /// </summary>
    public class NearExpiry : ModelBase
    {

        /// <summary>
        /// 剩余天数
        /// </summary>
        public int Days { get; set; } = 30;

        /// <summary>
        /// Days is already 30 at this point, because property initializers run before the
        /// constructor body. A deserialized payload that has no Days keeps 30.
        /// </summary>
        public NearExpiry()
        {

        }

        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 名称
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
        /// 修改人名称
        /// </summary>
        public string ModifiedName { get; set; }

        public NearExpiry Clone()
        {
            // Shallow copy. Every property declared here is a value type or a string, so the copy
            // can be edited on its own.
            return (NearExpiry)MemberwiseClone();
        }
    }
}
