namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// api返回格式化类
    /// </summary>
    public class AlihealthDrugtraceQueryCodedetail
    {        
        /// <summary>
        /// 规格代码
        /// </summary>
        public string PhysicType { get; set; }
        /// <summary>
        /// 规格名称
        /// </summary>
        public string PhysicName { get; set; }
        /// <summary>
        /// 失效时间	
        /// </summary>
        public string Exprie { get; set; }
        /// <summary>
        /// 批准文号
        /// </summary>
        public string ApprovalLicenceNo { get; set; }
        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }
        /// <summary>
        /// 包装数量
        /// </summary>
        public int PackageQty { get; set; }
        /// <summary>
        /// 失效时间
        /// </summary>
        public string ExpireDate { get; set; }
        /// <summary>
        /// 生产批次
        /// </summary>
        public string BatchNo { get; set; }
    }
}
