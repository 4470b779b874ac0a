namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 职位信息
    /// </summary>
    public class Authority:ModelBase
    {
        /// <summary>
        /// 职位代码
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 职位名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 父级Id
        /// </summary>
        public string PId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

    }
}
