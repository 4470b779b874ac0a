using System;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Storage location inside an area and warehouse. It keeps copies of their ids, codes and
    /// names, which this class does not keep in step.
    /// </summary>
    public class Location : ModelBase
    {
        public Location()
        {
        }

        public string AreaId { get; set; }
        public string AreaCode { get; set; }
        public string AreaName { get; set; }
        public string WarehouseId { get; set; }
        public string WarehouseCode { get; set; }
        public string WarehouseName { get; set; }
        /// <summary>
        /// Spelt Storge here but Storage on Ware and Area, so code that matches properties by name
        /// must map the two by hand.
        /// </summary>
        public string StorgeId { get; set; }

        public string Storge { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 长
        /// </summary>
        public decimal? Length { get; set; }

        /// <summary>
        /// 宽
        /// </summary>
        public decimal? Width { get; set; }

        /// <summary>
        /// 高
        /// </summary>
        public decimal? High { get; set; }
        /// <summary>
        /// 批次混放
        /// </summary>
        public bool BatchMix { get; set; }
        /// <summary>
        /// 商品混放
        /// </summary>
        public bool WareMix { get; set; }

        /// <summary>
        /// 货位类型
        /// <para>0 普通类型</para>
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// AGV离子
        /// <para>0 false，1 true</para>
        /// </summary>
        public bool Agv { get; set; }
        /// <summary>
        /// Null means no ABC class is set; otherwise it holds 1, 2 or 3. Ware.Abc has the same
        /// codes but is a non-nullable int.
        /// </summary>
        private int? abc = null;
        /// <summary>
        /// abc分类
        /// <para>1.A,2,B,3.C</para>
        /// </summary>
        public int? Abc { get => abc; set => abc = value; }

        /// <summary>
        /// 排
        /// </summary>
        public int? Row { get; set; }

        /// <summary>
        /// 列
        /// </summary>
        public int? Column { get; set; }

        /// <summary>
        /// 层
        /// </summary>
        public int? Tier { get; set; }

        /// <summary>
        /// 承重
        /// </summary>
        public decimal? Weight { get; set; }



        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Number { get; set; }

        /// <summary>
        /// 安全库存
        /// </summary>
        public decimal? Safety { get; set; }
        /// <summary>
        /// 密封方式
        /// </summary>
        public int SealType { get; set; }

        /// <summary>
        /// 通道
        /// </summary>
        public string Channel { get; set; }
        /// <summary>
        /// 跨仓
        /// </summary>
        public bool IsCross { get; set; }

        public string PickBy { get; set; }

        /// <summary>
        /// 状态:0停用，1待用
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// State here uses 0 disabled and 1 free, while Container uses 1 free and 0 bound, so the
        /// codes are not interchangeable.
        /// </summary>
        public string Remark { get; set; }


        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime? CreatedTime { get; set; }

        /// <summary>
        /// 创建人
        /// </summary>
        public string CreatedName { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        public DateTime? ModifiedTime { get; set; }

        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }

        /// <summary>
        /// Shallow copy. Fields are values, nullable values and strings, so the copy shares no
        /// state.
        /// </summary>
        public Location Clone()
        {
            return (Location)this.MemberwiseClone();
        }





    }
}
