/*
 * Builds the POST request that creates a storage location at /location/create. Its properties
 * describe placement (warehouse, area, channel, row, column, tier), size and capacity, mixing
 * rules and flags. Reading RequestParams adds every one of the 23 properties to the base parameter
 * collection, in an order that differs from declaration order. Nullable numeric properties pass
 * null when unknown, while bool and plain int properties always carry a value.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateLocationRequest : WebRequest<WebResponse>
    {

        public string WarehouseId { get; set; }

        public string AreaId { get; set; }

        /// <summary>
        /// AGV
        /// </summary>
        public bool Agv { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        /// <summary>
        /// Length, Width and High are nullable decimals, so a location with unknown dimensions
        /// sends null instead of 0.
        /// </summary>
        public decimal? Length { get; set; }

        public decimal? Width { get; set; }

        public decimal? High { get; set; }

        /// <summary>
        /// 批次混放
        /// </summary>
        public bool BatchMix { get; set; }

        /// <summary>
        /// 品种混放
        /// </summary>
        public bool WareMix { get; set; }

        /// <summary>
        /// Plain int, so an unset location type is sent as 0.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 巷道
        /// </summary>
        public string Channel { get; set; }

        /// <summary>
        /// ABC
        /// </summary>
        public int? Abc { get; set; }
        /// <summary>
        /// 货架行
        /// </summary>
        public int? Row { get; set; }

        /// <summary>
        /// 货架列
        /// </summary>
        public int? Column { get; set; }

        /// <summary>
        /// 货架层
        /// </summary>
        public int? Tier { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public decimal? Number { get; set; }

        /// <summary>
        /// 密封方式
        /// </summary>
        public int SealType { get; set; }

        /// <summary>
        /// 安全库存
        /// </summary>
        public decimal? Safety { get; set; }

        /// <summary>
        /// 跨库区
        /// </summary>
        public bool IsCross { get; set; }

        /// <summary>
        /// 按件拣货 
        /// </summary>
        public string PickBy { get; set; }
        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/location/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read repeats all 23 Add calls. Keys must keep their exact spelling, including
            // the all-lower-case batchmix, waremix and sealtype, because the key string is the
            // parameter name that is sent.
            get
            {
                this.Add("warehouseId", this.WarehouseId);

                this.Add("areaId", this.AreaId);

                // agv, batchmix, waremix and isCross come from bool properties, so they are always
                // sent as true or false, with false when never set.
                this.Add("agv", this.Agv);

                this.Add("code", this.Code);

                this.Add("name", this.Name);

                this.Add("length", this.Length);

                this.Add("width", this.Width);

                this.Add("high", this.High);

                this.Add("batchmix", this.BatchMix);

                this.Add("waremix", this.WareMix);

                this.Add("type", this.Type);

                // Abc, Row, Column and Tier are int?, so each is either a number or null. For
                // example, Row = 3 with Tier unset sends row 3 and tier null.
                this.Add("abc", this.Abc);

                this.Add("channel", this.Channel);

                this.Add("number", this.Number);

                this.Add("Weight", this.Weight);

                this.Add("row", this.Row);

                this.Add("column", this.Column);

                this.Add("tier", this.Tier);

                // SealType is a non-nullable int, unlike the neighbouring numeric fields, so an
                // unset seal type is sent as 0.
                this.Add("sealtype", this.SealType);

                this.Add("safety", this.Safety);

                this.Add("isCross", this.IsCross);

                this.Add("pickBy", this.PickBy);

                this.Add("remark", this.Remark);
                return base.RequestParams;
            }
        }
    }
}
