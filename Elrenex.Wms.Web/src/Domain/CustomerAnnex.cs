using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 货主附件表
    /// </summary>
    public class CustomerAnnex : ModelBase
    {
		
		/// <summary>
		/// 类型
		/// </summary>
        public string Type { get; set; }
    	/// <summary>
		/// 文件名
		/// </summary>
        public string Name { get; set; }
		
		/// <summary>
		/// 文件大小
		/// </summary>
        public double Size { get; set; }
    
    /// <summary>
    	/// 序号
    	/// </summary>
        public int Rowno { get; set; }
    
     	/// <summary>
		/// 货主
		/// </summary>
        public string CustomerId { get; set; }
	     	/// <summary>
		/// 文件地址
		/// </summary>
        public string URL { get; set; }
    	/// <summary>
		/// 完整路径
		/// </summary>
        public string FullURL { get; set; }
    	/// <summary>
    	/// Shallow copy. Every field is a string or a number, so the copy can be changed without
    	/// affecting the original, and it keeps the same Id.
    	/// </summary>
    	public CustomerAnnex Clone()
    	{
    		return (CustomerAnnex)this.MemberwiseClone();
    	}
}
}
