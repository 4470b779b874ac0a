using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    public class Print : ModelBase
    {
		/// <summary>
		/// 打印编码
		/// </summary>
        public string Code { get; set; }
    	/// <summary>
		/// 打印名称
		/// </summary>
        public string Name { get; set; }
		
		/// <summary>
		/// 关联页面
		/// </summary>
        public string AssociatedPage { get; set; }
    	/// <summary>
    	/// Shallow copy. All the fields are strings, so the copy is independent and keeps the
    	/// original Id.
    	/// </summary>
    	public Print Clone()
    	{
    		return (Print)this.MemberwiseClone();
    	}
}
}
