/*
 * Describes a POST to "/ware/update" carrying a ware's full master record: identity and names,
 * storage, class and dosage form ids, manufacturer, barcode, mnemocode and spec, packaging and
 * units, fixed position, near-expiry setting, volume and weight, the DoubleCheck, IsCold and
 * IsScan flags, trace code, date formats, expiry months and remark. Reading RequestParams adds
 * every property once, in an order different from the declarations, and returns the base
 * collection. Nullable Volume, Weight and ExpireMonth reach Add as null when unset, while the
 * non-nullable numbers and flags always pass a value, 0 or false by default.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class WareUpdateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 简称
        /// </summary>
        public string ShortName { get; set; }

        /// <summary>
        /// 貯存方式id
        /// </summary>
        public string StorageId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string ApprovalNumber { get; set; }

        /// <summary>
        /// 产地
        /// </summary>
        public string Provenance { get; set; }

        /// <summary>
        /// 商品分类id
        /// </summary>
        public string WareClassId { get; set; }

        /// <summary>
        /// 剂型id
        /// </summary>
        public string DosageformId { get; set; }

        /// <summary>
        /// 生产厂家
        /// </summary>
        public string Manufacturer { get; set; }

        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 规格
        /// </summary>
        public string Spec { get; set; }

        /// <summary>
        /// 复核
        /// </summary>
        public bool DoubleCheck { get; set; }




        /// <summary>
        /// 单位id
        /// </summary>
        public string UnitId { get; set; }
        /// <summary>
        /// 养护id
        /// </summary>
        public string MaintainId { get; set; }

        /// <summary>
        /// 包装关联数量
        /// </summary>
        public decimal PackageQty { get; set; }
        /// <summary>
        /// 包装单位
        /// </summary>
        public string PackageUnitId { get; set; }

        /// <summary>
        /// ABC类别
        /// </summary>
        public int Abc { get; set; }

        /// <summary>
        /// 固定货位
        /// </summary>
        public string PositionId { get; set; }

        /// <summary>
        /// 效期警戒id
        /// </summary>
        public string NearExpiryId { get; set; }

        /// <summary>
        /// 体积
        /// </summary>
        public decimal? Volume { get; set; }

        /// <summary>
        /// 重量
        /// </summary>
        public decimal? Weight { get; set; }

        /// <summary>
        /// 冷藏
        /// </summary>
        public bool IsCold { get; set; }

        /// <summary>
        /// 电子监管
        /// </summary>
        public bool IsScan { get; set; }

        /// <summary>
        /// 追溯码管理
        /// </summary>
        public string TraceCode { get; set; }

        /// <summary>
        /// 有效日期格式：yymmdd，yymm
        /// </summary>
        public int ExpireDateFormat { get; set; }
        /// <summary>
        /// 生产日期格式：yymmdd，yymm
        /// </summary>
        public int ProduceDateFormat { get; set; }
        /// <summary>
        /// 有效月数
        /// </summary>
        public int? ExpireMonth { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/ware/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The getter calls Add for all thirty properties, whether they were set or not.
                Add("id", Id);
                Add("storageId", StorageId);
                Add("code", Code);
                Add("name", Name);
                Add("shortname", ShortName);
                Add("approvalNumber", ApprovalNumber);
                Add("provenance", Provenance);
                Add("wareClassId", WareClassId);
                Add("dosageformId", DosageformId);
                // Manufacturer is sent as a string value, not as an id like the storage, class and
                // dosage form fields.
                Add("manufacturer", Manufacturer);
                Add("barCode", BarCode);
                Add("mnemocode", Mnemocode);
                Add("spec", Spec);
                // Volume and Weight are nullable decimals, so unset values reach Add as null.
                Add("volume", Volume);
                Add("weight", Weight);
                // The three flags are plain bools and pass false when a caller leaves them
                // untouched.
                Add("doubleCheck", DoubleCheck);
                Add("isCold", IsCold);
                Add("isScan", IsScan);
                Add("unitId", UnitId);
                Add("maintainId", MaintainId);
                // PackageQty is a non-nullable decimal, so it passes 0 when unset; it is sent next
                // to packageUnitId.
                Add("packageQty", PackageQty);
                Add("packageUnitId", PackageUnitId);
                Add("positionId", PositionId);
                Add("nearExpiryId", NearExpiryId);
                // Abc is a plain int here, whereas the ware search filters by a nullable ABC, so
                // an update always passes a class value to Add.
                Add("abc", Abc);
                Add("traceCode", TraceCode);
                // Both date formats are ints passed as they are, and this class does no conversion
                // on them.
                Add("produceDateFormat", ProduceDateFormat);
                Add("expireDateFormat", ExpireDateFormat);
                // ExpireMonth is nullable and reaches Add as null when no month count is set.
                Add("expireMonth", ExpireMonth);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
