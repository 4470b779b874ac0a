using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// A role. Equality comes from the inherited Id, not from Code or Name.
    /// </summary>
    public class Role:ModelBase
    {

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }
		
		/// <summary>
		/// 创建时间
		/// </summary>
        public DateTime ? CreatedTime { get; set; }
     
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }
     
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime ? ModifiedTime { get; set; }
     
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }
    	/// <summary>
    	/// Shallow copy. All the fields are strings or values, so the copy is independent and keeps
    	/// the same Id.
    	/// </summary>
    	public Role Clone()
    	{
    		return (Role)this.MemberwiseClone();
    	}
}
}
