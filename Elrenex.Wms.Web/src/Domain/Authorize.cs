namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Plain holder that does not derive from ModelBase, unlike most models here.
    /// </summary>
    public class Authorize
    {
        /// <summary>
        /// 授权商名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 纳税人识别号
        /// </summary>
        public string TaxCode { get; set; }
    }
}
