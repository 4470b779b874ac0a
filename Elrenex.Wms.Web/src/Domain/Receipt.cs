using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// Receipt header. Its lines are in Items, and BillType, State and PostBack hold the codes
    /// listed on each property.
    /// </summary>
    public class Receipt : ModelBase
    {
        /// <summary>
        /// The constructor sets nothing itself. BillDate still gets DateTime.Now from its
        /// initializer, so every new Receipt starts dated at local construction time.
        /// </summary>
        public Receipt()
        {
        }

        /// <summary>
        /// 单据日期
        /// </summary>
        public DateTime BillDate { get; set; } = DateTime.Now;

        /// <summary>
        /// 来源ID
        /// </summary>
        public string SourceId { get; set; }

        /// <summary>
        /// 货主ID
        /// </summary>
        public string OwnerId { get; set; }

        /// <summary>
        /// 货主名称
        /// </summary>
        public string OwnerName { get; set; }

        /// <summary>
        /// 货主代码
        /// </summary>
        public string OwnerCode { get; set; }

        /// <summary>
        /// 单据编码
        ///</summary>
        public string Code { get; set; }

        /// <summary>
        /// 单据类型:0入库单,1随货同行,2直接上架
        /// </summary>
        public int BillType { get; set; }

        /// <summary>
        /// 源单据编码
        /// </summary>
        public string SourceCode { get; set; }

        /// <summary>
        /// 跨仓
        /// </summary>
        public bool IsCross { get; set; }
        /// <summary>
        /// ERP单据编码
        /// </summary>
        public string ErpCode { get; set; }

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
        /// 送货方式
        /// </summary>
        public string DeliveryWay { get; set; }

        /// <summary>
        /// 送货单号
        /// </summary>
        public string DeliveryCode { get; set; }

 


        /// <summary>
        /// 收货方ID
        /// </summary>
        public string ConsigneeId { get; set; }

        /// <summary>
        /// 收货方名称
        /// </summary>
        public string ConsigneeName { get; set; }
        /// <summary>
        /// 冷链
        /// </summary>
        public bool IsCold { get; set; }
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
        /// 回传WMS
        /// <para>0:未,1:成功,2:失败</para> 
        /// </summary>
        public int PostBack { get; set; }

        /// <summary>
        /// Null until assigned, since nothing on this type creates the list.
        /// </summary>
        public IList<ReceiptItem> Items { get; set; }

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
        /// Shallow copy. The clone shares this Items list and the ReceiptItem objects in it, so
        /// give a copy its own list before editing its lines.
        /// </summary>
        public Receipt Clone()
        {
            return (Receipt)this.MemberwiseClone();
        }
    }
}
