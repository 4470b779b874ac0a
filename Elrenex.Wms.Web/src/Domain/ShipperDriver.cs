namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 物流商司机
    /// </summary>
    public class ShipperDriver : ModelBase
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
        /// 司机姓名
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 身份证号
        /// </summary>
        public string IDNumber { get; set; }
        /// <summary>
        /// 驾驶证
        /// </summary>
        public string DriveLicense { get; set; }
        /// <summary>
        /// 手机号
        /// </summary>
        public string Tel { get; set; }
            /// <summary>
            /// 是默认
            /// </summary>
            public bool IsDefault { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public ShipperDriver Clone()
        {
            // Shallow copy; Enabled, IsDefault, IDNumber and Tel carry over. Nothing here keeps
            // IsDefault unique among the drivers of one ShipperId. Rowno is a string, so text
            // ordering puts "10" before "9".
            return (ShipperDriver)this.MemberwiseClone();
        }
        /// <summary>
        /// 是否可用
        /// </summary>
        public bool Enabled { get; set; } = true;
    }
}
