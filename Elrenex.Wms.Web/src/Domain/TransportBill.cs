using System;
using System.Collections.Generic;
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 配送单
    /// </summary>
    public class TransportBill : ModelBase
    {
        /// <summary>
        /// Temperatures are nullable decimals, so a reading that was never taken stays null instead
        /// of reading as 0 degrees. The times are nullable as well.
        /// </summary>
        public TransportBill()
        { }
        /// <summary>
        /// Starts as an empty list, so rows can be added without a null check; a payload that sends
        /// Items as null replaces the list with null.
        /// </summary>
        public IList<TransportBillItem> Items { get; set; } = new List<TransportBillItem>();
        #region 配送单信息 

        /// <summary>
        /// 配送单日期
        /// </summary>
        public DateTime? BillDate { get; set; }
        /// <summary>
        /// 配送单编号
        /// </summary>
        public string Code { get; set; }
        #endregion

        #region 业务信息   
        /// <summary>
        /// 状态
        /// </summary>
        public int State { get; set; }
        /// <summary>
        /// 是否回传
        /// </summary>
        public int PostBack { get; set; }
        #region 物流信息
        /// <summary>
        /// 物流商Id
        /// </summary>
        public string ShipperId { get; set; }
        /// <summary>
        /// 物流商名称
        /// </summary>
        public string ShipperName { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string Tel { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string Driver { get; set; }
        /// <summary>
        /// 发货地址
        /// </summary>
        public string ShipAddress { get; set; }
        /// <summary>
        /// 运单号
        /// </summary>
        public string ShipBillNo { get; set; }
        /// <summary>
        /// 预计发货时间
        /// </summary>
        public DateTime? DeliveryTime { get; set; }
        /// <summary>
        /// 开始运输时间
        /// </summary>
        public DateTime? StartTime { get; set; }
        /// <summary>
        /// 预计到货时间
        /// </summary>
        public DateTime? ArrivalTime { get; set; }
        /// <summary>
        /// 运输方式
        /// </summary>
        public string TransportWay { get; set; }
        /// <summary>
        /// 运输单位
        /// </summary>
        public string TransportUnit { get; set; }
        /// <summary>
        /// 运输工具
        /// </summary>
        public string Transport { get; set; }
        /// <summary>
        /// 车牌号
        /// </summary>
        public string PlateNumber { get; set; }
        /// <summary>
        /// 发车温度
        /// </summary>
        public decimal? StartTemp { get; set; }
        /// <summary>
        /// 温度控制
        /// </summary>
        public string TempControl { get; set; }
        /// <summary>
        /// 温度状态
        /// </summary>
        public string TempStatus { get; set; }
        /// <summary>
        /// 运输温度
        /// </summary>
        public decimal? TransportTemp { get; set; }
        /// <summary>
        /// 到货温度
        /// </summary>
        public decimal? ArrivalTemp { get; set; }
        #endregion

        #region 客户信息
        /// <summary>
        /// 客户
        /// </summary>
        public string ClientId
        {
            // Bill-level client. Each TransportBillItem keeps its own CustomerId and consignee
            // fields, and these are not synchronised with this value.
            get;
            set;
        }
        /// <summary>
        /// 客户
        /// </summary>
        public string ClientName
        {
            get;
            set;
        }
        /// <summary>
        /// 收货人
        /// </summary>
        public string ReceivedBy { get; set; }
        /// <summary>
        /// 收货日期
        /// </summary>
        public DateTime? ReceivedTime { get; set; }

        /// <summary>
        /// 确认配送时间
        /// </summary>
        public DateTime? ConfirmTime { get; set; }
        #endregion
        #endregion

        #region 创建人信息 
        /// <summary>
        /// 制单日期
        /// </summary>
        public DateTime? CreatedTime { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedName { get; set; }
        #endregion

        #region 修改人信息
        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime? ModifiedTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string ModifiedName { get; set; }
        #endregion
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public TransportBill Clone()
        {
            // Shallow copy: the clone shares the Items list and its item objects with this bill,
            // so changing rows through one changes the other.
            return (TransportBill)MemberwiseClone();
        }
    }
}
