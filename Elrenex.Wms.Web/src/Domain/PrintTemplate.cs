using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// PrintId links the template to a Print. Nothing in this class keeps IsDefault unique among
    /// templates.
    /// </summary>
    public class PrintTemplate : ModelBase
    {
		/// <summary>
		/// 打印
		/// </summary>
        public string PrintId { get; set; }
    	/// <summary>
		/// 模板名称
		/// </summary>
        public string Name { get; set; }
    	/// <summary>
		/// 默认模板
		/// </summary>
        public bool IsDefault { get; set; }
     	/// <summary>
		/// 创建时间
		/// </summary>
        public DateTime ? CreateTime { get; set; }
    	/// <summary>
    	/// Shallow copy of strings and values, so the copy is independent and keeps the same Id.
    	/// </summary>
    	public PrintTemplate Clone()
    	{
    		return (PrintTemplate)this.MemberwiseClone();
    	}
}
}
