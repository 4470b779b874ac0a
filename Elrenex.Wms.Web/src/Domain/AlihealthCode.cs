/*
 * Holds one queried code with its linked total and renders the pair as text for display.
 */
namespace Elrenex.Wms.Web.Domain
{
    /// <summary>
    /// 码管理查询 (alihealth.drugtrace.querycode.query)
    /// </summary>
    public class AlihealthCode
    {
        ///<summary>
        /// 查询码信息
        ///</summary>
        public string Code { get; set; }
        ///<summary>
        /// 关联的总数
        ///</summary>
        public int Qty { get; set; }

        public override string ToString()
        {
            // A null or empty Code falls back to the type name, so a lone count is never shown.
            if (string.IsNullOrEmpty(Code))
                return base.ToString();
            // Example: Code "A1" with Qty 5 gives "A1(5)".
            return this.Code + "(" + Qty.ToString() + ")";
        }
    }
}
