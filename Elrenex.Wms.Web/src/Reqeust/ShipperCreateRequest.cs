/*
 * Builds the POST request that creates a shipper at /shipper/create. Reading RequestParams adds
 * the code, name, mnemonic code and contact fields, plus the Drivers and Vehicles collections, to
 * the base parameter collection. The collections are nested values inside the same request.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ShipperCreateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 司机
        /// </summary>
        public IList<ShipperDriver> Drivers { get; set; } = new List<ShipperDriver>();

        /// <summary>
        /// 车辆
        /// </summary>
        public IList<ShipperVehicle> Vehicles { get; set; } = new List<ShipperVehicle>();

        /// <inheritdoc />
        public override string RequestUrl => "/shipper/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Eleven Add calls run on each read: nine string fields followed by the two
            // collections.
            get
            {
                this.Add("code", this.Code);
                this.Add("name", this.Name);
                this.Add("mnemocode", this.Mnemocode);
                this.Add("liaison", this.Liaison);
                this.Add("tel", this.Tel);
                this.Add("fax", this.Fax);
                this.Add("email", this.Email);
                this.Add("address", this.Address);
                this.Add("remark", this.Remark);
                // Drivers and Vehicles start as empty lists, so a shipper created without them
                // sends empty collections rather than null. Only a caller assigning null changes
                // that. Both lists are passed as the same objects.
                this.Add("drivers", this.Drivers);
                this.Add("vehicles", this.Vehicles);

                return base.RequestParams;
            }
        }
    }
}
