using System;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 职位信息
    /// </summary>
    public class Position : ModelBase
    {
        /// <summary>
        /// Leaves every property at its default, and the nullable times stay null until they are
        /// set.
        /// </summary>
        public Position() { }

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

            public Position Clone()
            {
        return (Position)MemberwiseClone();
            }
    }
}
