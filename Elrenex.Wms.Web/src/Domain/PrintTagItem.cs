using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Not a ModelBase. PackageNumber is how many labels to print for the inbound line named by
    /// ItemId.
    /// </summary>
    public class PrintTagItem
    {       
		/// <summary>
		/// 入库明细
		/// </summary>
        public string ItemId { get; set; }
    			/// <summary>
		/// 商品
		/// </summary>
        public string WareId { get; set; }
    	/// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
     	/// <summary>
		/// 批号
		/// </summary>
        public string BatchNo { get; set; }
    
    /// <summary>
    	/// 打印数量
    	/// </summary>
        public int PackageNumber { get; set; }
    }
}
