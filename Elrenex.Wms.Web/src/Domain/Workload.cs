/*
 * Holds one workload summary row per creator and owner, with a direction code, a bill type code
 * and two parallel groups of counts. It also turns the two codes into display labels. TypeName
 * reads only Type. BillTypeName picks a table by Type and then looks up BillType in it. Any code
 * pair outside those tables gives an empty string, not an error.
 */
using System;
using System.Web;

namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 工作量统计
    /// </summary>
    public class Workload
    {
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedBy { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedName { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string CreatedCode { get; set; }
        /// <summary>
        /// 货主ID
        /// </summary>
        public string OwnerId { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerName { get; set; }
        /// <summary>
        /// 货主
        /// </summary>
        public string OwnerCode { get; set; }
        /// <summary>
        /// 入出库方向 0=入库 1=出库
        /// </summary>
        public int Type { get; set; }
        /// <summary>
        /// The meaning of BillType depends on Type. For example, 1 gives sales-return putaway when
        /// Type is 0, but purchase-return picking when Type is 1.
        /// </summary>
        public int BillType { get; set; }
        /// <summary>
        /// 操作量
        /// </summary>
        public decimal Qty0 { get; set; }
        /// <summary>
        /// Pcs0, Lcl0, ItemCount0 and OrderCount0 form one group with Qty0, and the fields with
        /// suffix 1 mirror it field for field.
        /// </summary>
        public decimal Pcs0 { get; set; }
        public decimal Lcl0 { get; set; }
        public int ItemCount0 { get; set; }
        public int OrderCount0 { get; set; }
        /// <summary>
        /// 操作量
        /// </summary>
        public decimal Qty1 { get; set; }
        public decimal Pcs1 { get; set; }
        public decimal Lcl1 { get; set; }
        public int ItemCount1 { get; set; }
        public int OrderCount1 { get; set; }

        /// <summary>
        /// Any Type other than 0 or 1 yields an empty string.
        /// </summary>
        public string TypeName
        {
            get
            {
                switch (Type)
                {
                    //入库
                    case 0: return "入库";
                    //出库
                    case 1: return "出库";
                }
                return "";
            }
        }

        public string BillTypeName
        {
            get
            {
                // The outer switch on Type runs first, so a BillType only gets a label when Type
                // is 0 or 1.
                switch (Type)
                {
                    //入库
                    case 0:
                        // Inbound codes have gaps: 5, 7 and 9 are absent, so Type 0 with BillType
                        // 9 falls through and returns an empty string.
                        switch (BillType)
                        {
                            //采购上架
                            case 0: return "采购上架";
                            //销售退货上架
                            case 1: return "销售退货上架";
                            //调拨上架
                            case 2: return "调拨上架";
                            //拆零上架
                            case 3: return "拆零上架";
                            //移库上架
                            case 4: return "移库上架";
                            //取消拣货
                            case 6: return "取消拣货";
                            //不合格品上架
                            case 8: return "不合格品上架";
                            //库存初装上架
                            case 80: return "库存初装上架";
                            //其它
                            case 99: return "其它上架";
                        }
                        // This break only leaves the outer switch, so unmatched inbound codes
                        // reach the final empty return.
                        break;
                    //出库
                    case 1:
                        // Outbound uses a different set of codes: 9 and 11 exist only here, while
                        // 6 and 80 are inbound only.
                        switch (BillType)
                        {
                            //销售下架
                            case 0: return "销售下架";
                            //采购退货下架
                            case 1: return "采购退货下架";
                            //调拨下架
                            case 2: return "调拨下架";
                            //拆零下架
                            case 3: return "拆零下架";
                            //移库下架
                            case 4: return "移库下架";
                            //不合格品下架
                            case 8: return "不合格品下架";
                            //报损下架
                            case 9: return "报损下架";
                            //上架取消
                            case 11: return "上架取消";
                            //其它下
                            case 99: return "其它下架";
                        }
                        break;
                }
                // This is the shared result for an unknown Type or an unmapped BillType.
                return "";
            }
        }
    }
}
