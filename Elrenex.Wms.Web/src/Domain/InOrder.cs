using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 入库通知
    /// </summary>
    public class InOrder : ModelBase
    {
        /// <summary>
        /// Unlike Receipt and Putaway, BillDate has no initializer, so a new notice is dated
        /// DateTime.MinValue until set. BillType codes here are 0, 1 and 3, not the 0 to 2 of
        /// Receipt and Putaway, so values do not carry over.
        /// </summary>
        public InOrder()
        {
        }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 跨仓
        /// </summary>
        public bool IsCross { get; set; }
        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; }
        /// <summary>
        /// 单据编码
        ///</summary>
        public string Code { get; set; }

        /// <summary>
        /// 单据类型:0普通,1采购入,3调拨收货
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 源单据编码
        /// </summary>
        public string SourceCode { get; set; }

        /// <summary>
        /// 来源
        /// </summary>
        public int Origin { get; set; }

        /// <summary>
        /// 客户ID
        /// </summary>
        public string CustomerId { get; set; }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }
        /// <summary>
        /// 电话
        /// </summary>

        public string Tel { get; set; }

        /// <summary>
        /// 采购员
        /// </summary>
        public string Purchaser { get; set; }

        /// <summary>
        /// 送货单号
        /// </summary>
        public string DeliveryCode { get; set; }

        /// <summary>
        /// 送货方式
        /// </summary>
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 制定到货时间
        /// </summary>
        public DateTime? ArrivalDate { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 单据状态
        /// <para>1:已创建,2:审核中,3:已审核,4:作废</para> 
        /// </summary>
        public int State { get; set; }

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
        /// Null until assigned.
        /// </summary>
        public IList<InOrderItem> Items { get; set; }

        /// <summary>
        /// Shallow copy. The clone shares Items and the InOrderItem objects in it.
        /// </summary>
        public InOrder Clone()
        {
            return (InOrder)this.MemberwiseClone();
        }
    }
}
