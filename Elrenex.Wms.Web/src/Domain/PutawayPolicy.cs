using System;
using System.ComponentModel.DataAnnotations;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 上架规则
    /// </summary>
    public class PutawayPolicy : ModelBase
    {
        /// <summary>
        /// Each Limit flag is a plain bool that starts false, and the matching fields (AreaId,
        /// StorageId, PositionId, WareClassId, DosageformId) are stored whether or not a flag is
        /// set; nothing here ties WareClassLimit to WareClassId or PositionLimit to PositionId.
        /// Type and Level are bare ints with 0 as their unset value.
        /// </summary>
        public PutawayPolicy() { }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// 等级
        /// </summary>
        public int Level { get; set; }
        /// <summary>
        /// 库区编码
        /// </summary>
        public string AreaId { get; set; }
        /// <summary>
        /// 库区名称
        /// </summary>
        public string AreaName { get; set; }
        /// <summary>
        /// 存储条件编码
        /// </summary>
        public string StorageId { get; set; }
        /// <summary>
        /// 存储条件名称
        /// </summary>
        public string StorageName { get; set; }
        /// <summary>
        /// 库位编码
        /// </summary>
        public string PositionId { get; set; }
        /// <summary>
        /// 库位名称
        /// </summary>
        public string PositionName { get; set; }

        /// <summary>
        /// 商品分类
        /// </summary>
        public string WareClassId { get; set; }
        /// <summary>
        /// 商品分类名称
        /// </summary>
        public string WareClassName { get; set; }
        /// <summary>
        /// 剂型编号
        /// </summary>
        public string DosageformId { get; set; }
        /// <summary>
        /// 剂型名称
        /// </summary>
        public string DosageformName { get; set; }
        /// <summary>
        /// ABC限制
        /// </summary>
        public bool AbcLimit { get; set; }
        /// <summary>
        /// 数量限制
        /// </summary>
        public bool NumberLimit { get; set; }
        /// <summary>
        /// 体积限制
        /// </summary>
        public bool VolumeLimit { get; set; }
        /// <summary>
        /// 重量限制
        /// </summary>
        public bool WeightLimit { get; set; }
        /// <summary>
        /// 商品分类限制
        /// </summary>
        public bool WareClassLimit { get; set; }
        /// <summary>
        /// 库位限制
        /// </summary>
        public bool PositionLimit { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }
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
        public PutawayPolicy Clone()
        {
            // Shallow copy; all fields are strings, value types or nullable dates, so the clone is
            // independent.
            return (PutawayPolicy)this.MemberwiseClone();
        }
    }
}
