/*
 * Describes a GET search on "/ware/list" by ware class, keyword, mnemocode, barcode, storage id,
 * dosage form id, ABC class, code and name. The id filters take string ids, and ABC is a nullable
 * int. Reading RequestParams adds all nine values and returns the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchWareRequest : WebPageRequest<SearchWareResponse>
    {
        /// <summary>
        /// 分类id
        /// </summary>
        public string WareClassId { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string Barcode { get; set; }

        /// <summary>
        /// 貯存方式
        /// </summary>
        public string StorageId { get; set; }
        /// <summary>
        /// 剂型
        /// </summary>
        public string DosageformId { get; set; }

        /// <summary>
        /// Sent as "abc"; when it is null it boxes to a null reference, so Add receives null rather
        /// than 0.
        /// </summary>
        public int? ABC { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        public override string RequestUrl => "/ware/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The id-based filters come first, then the free-text and field filters, and every
                // read of RequestParams adds all nine again.
                Add("wareClassId", WareClassId);
                Add("keyword", Keyword);
                Add("mnemocode", Mnemocode);
                Add("barcode", Barcode);
                Add("storageId", StorageId);
                Add("dosageformId", DosageformId);
                Add("abc", ABC);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
