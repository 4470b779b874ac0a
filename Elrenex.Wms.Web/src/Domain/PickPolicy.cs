using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// The limits (OrderQty, VarietyQty, LocationQty, ChannelQty, WareQty) are nullable, so an
    /// unset limit stays distinct from a limit of zero. Level is an integer priority, and the order
    /// in which levels rank is not fixed in this class.
    /// </summary>
    public class PickPolicy : ModelBase
    {

     
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
     
     
        /// <summary>
        /// 优先级
        /// </summary>
        public int Level { get; set; }
     
     
     
        /// <summary>
        /// 订单数
        /// </summary>
        public int? OrderQty { get; set; }
     
     
        /// <summary>
        /// 订单品种数
        /// </summary>
        public int? VarietyQty { get; set; }
     
     
        /// <summary>
        /// 拣货库位数
        /// </summary>
        public int? LocationQty { get; set; }
     
     
        /// <summary>
        /// 拣货通道数
        /// </summary>
        public int? ChannelQty { get; set; }
     
     
        /// <summary>
        /// 供货仓库顺序
        /// </summary>
        public bool SameWarehouse { get; set; }
     
     
        /// <summary>
        /// 供货区顺序
        /// </summary>
        public bool SameChannel { get; set; }
     
     
        /// <summary>
        /// 供货库区顺序
        /// </summary>
        public bool SameArea { get; set; }
     
        /// <summary>
        /// 整件数量上限
        /// </summary>
        public decimal? WareQty { get; set; }
     
     
        /// <summary>
        /// 备注
        /// </summary>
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
    	/// Shallow copy. All the fields are strings, values or nullable values, so the copy is
    	/// independent and keeps the same Id.
    	/// </summary>
    	public PickPolicy Clone()
    	{
    		return (PickPolicy)this.MemberwiseClone();
    	}
}
}
