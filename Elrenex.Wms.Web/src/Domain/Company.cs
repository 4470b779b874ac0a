using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 公司信息
    /// </summary>
    public class Company : ModelBase
    {
        /// <summary>
        /// 企业编码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// AppId
        /// </summary>
        public string AppId { get; set; }
        /// <summary>
        /// 加密字符串
        /// </summary>
        public string Secret { get; set; }
        /// <summary>
        /// 连接企业Id
        /// </summary>
        public string RefEntId { get; set; }
        /// <summary>
        /// 企业Id
        /// </summary>
        public string EntId { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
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
        
        public Company Clone()
        {
            // Shallow copy that carries AppId, Secret, RefEntId and EntId over unchanged. Every
            // property declared here is a string or a date value, so later edits on either
            // instance stay separate.
            return (Company)MemberwiseClone();
        }
    }
}
