namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 物流商运输工具
    /// </summary>
    public class ShipperVehicle : ModelBase
    {

        /// <summary>
        /// 物流商Id
        /// </summary>
        public string ShipperId { get; set; }
        /// <summary>
        /// 行号
        /// </summary>
        public string Rowno { get; set; }
        /// <summary>
        /// 运输工具名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string PlateNumber { get; set; }
        /// <summary>
        /// Vin
        /// </summary>
        public string Vin { get; set; }
            /// <summary>
            /// 是默认
            /// </summary>
            public bool IsDefault { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public ShipperVehicle Clone()
        {
            // Shallow copy; Enabled and IsDefault carry over. Nothing here keeps IsDefault unique
            // among the vehicles of one ShipperId. Rowno is a string, so text ordering puts "10"
            // before "9".
            return (ShipperVehicle)this.MemberwiseClone();
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
