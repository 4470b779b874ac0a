using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
	/// 模型基类
	/// </summary>
	public class ModelBase
	{
		/// <summary>
		/// 主键
		/// </summary>
		public string Id { get; set; }

        public override int GetHashCode()
        {
            // A null or empty Id falls back to a hash tied to the instance.
            if (!string.IsNullOrEmpty(Id))
                return Id.GetHashCode();
            return base.GetHashCode();
        }

        public override bool Equals(object obj)
        {
            // A null argument or one that is not a ModelBase falls through to reference equality.
            if (obj is ModelBase)
            {
                // Compares the Id only when it is set, so objects of different subclasses with the same Id are
                // equal.
                return string.IsNullOrEmpty(Id) ? ReferenceEquals(this, obj) : (obj as ModelBase).Id == Id;
            }
            return base.Equals(obj);
        }
    }
}
