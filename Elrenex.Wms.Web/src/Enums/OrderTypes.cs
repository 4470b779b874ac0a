namespace Elrenex.Wms.Web.Enums
{
    /// <summary>
    /// 入库单据类型（InOrder.BillType）
    /// </summary>
    public static class OrderTypes
    {
        /// <summary>
        /// 采购入库
        /// </summary>
        public const int Purchase = 0;
    }
}
