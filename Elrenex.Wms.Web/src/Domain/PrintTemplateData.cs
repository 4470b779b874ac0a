/*
 * Pairs a template id with raw bytes.
 */
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    public class PrintTemplateData : ModelBase
    {
   
		/// <summary>
		/// 打印模板
		/// </summary>
        public string TemplateId { get; set; }
	    	/// <summary>
		/// 模板数据
		/// </summary>
        public byte[] Data { get; set; }
    	public PrintTemplateData Clone()
    	{
    		// Shallow copy: the clone and the original share one Data array.
    		return (PrintTemplateData)this.MemberwiseClone();
    	}
}
}
