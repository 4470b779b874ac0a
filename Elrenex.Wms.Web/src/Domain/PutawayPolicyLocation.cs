using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// A link row that pairs one putaway policy (PutawayId) with one target location.
    /// </summary>
    public class PutawayPolicyLocation:ModelBase
    {
     
     	/// <summary>
		/// 上架策略
		/// </summary>
        public string PutawayId { get; set; }
    			/// <summary>
		/// 上架至库位
		/// </summary>
        public string LocationId { get; set; }
    }
}
