using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 接口抽象属性
    /// </summary>
    public class CheckPort : ModelBase
    {


        /// <summary>
        /// 状态
        /// </summary>
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public CheckPort Clone()
        {
            // Shallow copy. Every property declared here is a value type or a string, so later
            // edits on the copy do not reach this instance.
            return (CheckPort)MemberwiseClone();
        }
    }
}
