/*
 * Describes a POST to "/location/update" carrying the full definition of a storage location:
 * warehouse and area, code and name, size, mixing rules, type, ABC class, row, column and tier,
 * weight and capacity, channel, seal type, safety stock, IsCross and Agv flags, PickBy and remark.
 * Reading RequestParams adds every property and returns the base collection. Nullable numbers
 * reach Add as null when unset, while the bool and int fields always carry a value, false or 0 by
 * default.
 */
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateLocationRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// The getter calls Add for every property down to Remark, whether or not it was set.
        /// </summary>
        public string Id { get; set; }
        /// <summary>
        /// 仓库id
        /// </summary>
        public string WarehouseId { get; set; }

        /// <summary>
        /// 库区id
        /// </summary>
        public string AreaId { get; set; }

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
        /// 是否允许批号混放
        /// </summary>
        public bool BatchMix { get; set; }
        /// <summary>
        /// 是否允许商品混放
        /// </summary>
        public bool WareMix { get; set; }


        /// <summary>
        /// 类型
        /// </summary>
        public int  Type { get; set; }

        /// <summary>
        /// ABC类别
        /// </summary>
        public int? Abc{ get; set; }

        /// <summary>
        /// 行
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
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 最大容量
        /// </summary>
        public decimal? Number { get; set; }

        /// <summary>
        /// 通道
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// 货位类型：1=散装；2=整垛
        /// </summary>
        public int  SealType { get; set; }
        /// <summary>
        /// 安全库存
        /// </summary>
        public decimal? Safety { get; set; }

        /// <summary>
        /// 越库
        /// </summary>
        public bool IsCross { get; set; }

        /// <summary>
        /// PickBy is a free-form string passed under "pickBy", and nothing in this class restricts
        /// its values.
        /// </summary>
        public string PickBy { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// Non-nullable, so unlike the search filter it cannot be left unset, and it is passed as
        /// false by default.
        /// </summary>
        public bool Agv { get; set; }

        public override string RequestUrl => "/location/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("warehouseId", WarehouseId);
                Add("areaId", AreaId);
                Add("code", Code);
                Add("name", Name);
                Add("length", Length);
                Add("width", Width);
                Add("high", High);
                // The two mixing rules use all-lowercase keys and are sent as plain booleans.
                Add("batchmix", BatchMix);
                Add("waremix", WareMix);
                Add("type", Type);
                Add("agv", Agv);
                // Abc, Number, Weight, Row, Column and Tier are nullable and go to Add as null
                // when unset.
                Add("abc", Abc);
                Add("number", Number);
                Add("Weight", Weight);
                Add("channel", Channel);
                Add("row", Row);
                Add("column", Column);
                Add("tier", Tier);
                // SealType is a plain int here, so a location saved without setting it passes 0 to
                // Add.
                Add("sealtype", SealType);
                Add("safety", Safety);
                Add("isCross", IsCross);
                Add("pickBy", PickBy);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
