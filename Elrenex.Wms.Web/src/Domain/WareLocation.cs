using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Links a product to a location. CreatedTime is a non-nullable DateTime, unlike ModifiedTime,
    /// so an unset creation time reads as DateTime.MinValue rather than null.
    /// </summary>
    public class WareLocation : ModelBase
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string WareId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareName { get; set; }

        /// <summary>
        /// 商品编码
        /// </summary>
        public string WareCode { get; set; }
        /// <summary>
        /// 货位编码
        /// </summary>
        public string LocationId { get; set; }
        /// <summary>
        /// 货位名称
        /// </summary>
        public string LocationName { get; set; }
        /// <summary>
        /// 货位编号
        /// </summary>
        public string LocationCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatedTime { get; set; }
        /// <summary>
        /// 创建人名称
        /// </summary>
        public string CreatedName { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// 更新人名称
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// 克隆
        /// </summary>
        /// <returns></returns>
        public WareLocation Clone()
        {
            // Shallow copy; every field is a string or value type, so the clone changes without
            // touching the original.
            return (WareLocation)this.MemberwiseClone();
        }
    }
}
