using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Carrier record, with its drivers and vehicles held in lists on the same object.
    /// </summary>
    public class Shipper : ModelBase
    {
        public Shipper()
        {
        }
        public string Code { get; set; }
        public string Name { get; set; }

        /// <summary>
        /// 助记符
        /// </summary>
        public string Mnemocode { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }
        /// <summary>
        /// 电子邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        ///地址
        /// </summary>
        public string Address { get; set; }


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
        /// Shallow copy. The clone shares the Drivers and Vehicles lists, so adding a driver or
        /// vehicle to one adds it to both.
        /// </summary>
        public Shipper Clone()
        {
            return (Shipper)this.MemberwiseClone();
        }

        /// <summary>
        /// Both lists start empty rather than null. A caller can still assign null.
        /// </summary>
        public IList<ShipperDriver> Drivers { get; set; } = new List<ShipperDriver>();
        public IList<ShipperVehicle> Vehicles { get; set; } = new List<ShipperVehicle>();


    }
}
