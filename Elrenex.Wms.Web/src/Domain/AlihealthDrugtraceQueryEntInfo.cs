namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 业务平台-编码返回企业信息
    /// </summary>
    public class AlihealthDrugtraceQueryEntInfo
    {
        ///<summary>
        /// 企业名称
        ///</summary>
        public string Name { get; set; }
        ///<summary>
        /// 委托方Id
        ///</summary>
        public string EntId { get; set; }      
        ///<summary>
        /// 连接方id
        ///</summary>
        public string RefEntId { get; set; }
    }
}
