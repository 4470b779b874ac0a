/*
 * Builds the POST request that creates a ware (product) at /ware/create. Its properties cover
 * identity, classification, units and packaging, storage and position, size, handling flags,
 * date-entry formats and shelf life. Reading RequestParams adds all 29 properties to the base
 * parameter collection in one fixed order. Value-type fields always carry a value, while nullable
 * ones such as Volume, Weight and ExpireMonth may be sent as null.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class WareCreateRequest : WebRequest<WebResponse>
    {
	    public string Name { get; set; }

	    public string Code { get; set; }

	    public string ShortName { get; set; }

	    public string StorageId { get; set; }

	    public string ApprovalNumber { get; set; }

	    public string Provenance { get; set; }

	    public string WareClassId { get; set; }

	    public string DosageformId { get; set; }

	    /// <summary>
	    /// Unlike the surrounding *Id fields, Manufacturer is a string sent as it is under the key
	    /// manufacturer.
	    /// </summary>
	    public string Manufacturer { get; set; }

	    public string BarCode { get; set; }

	    public string Mnemocode { get; set; }

	    public string Spec { get; set; }

	    /// <summary>
	    /// DoubleCheck, IsCold and IsScan are bools, so each is sent as true or false, with false
	    /// when never set.
	    /// </summary>
	    public bool DoubleCheck { get; set; }
	    /// <summary>
	    /// 基本单位
	    /// </summary>
	    public string UnitId { get; set; }
	    /// <summary>
	    /// 养护等级
	    /// </summary>
	    public string MaintainId { get; set; }

	    /// <summary>
	    /// PackageQty is a non-nullable decimal, so a ware without it set sends 0 as the package
	    /// quantity.
	    /// </summary>
	    public decimal PackageQty { get; set; }
	    /// <summary>
	    /// 包装单位
	    /// </summary>
	    public string PackageUnitId { get; set; }
	    /// <summary>
	    /// 分类码
	    /// </summary>
	    public int Abc { get; set; }

	    public string NearExpiryId { get; set; }

	    public string PositionId { get; set; }

	    /// <summary>
	    /// Volume and Weight are decimal?, so an unknown size is sent as null rather than 0.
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
	    /// 重点养护
	    /// </summary>
	    public bool IsScan { get; set; }
        /// <summary>
    	/// 追溯码
    	/// </summary>
    	public string TraceCode { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 输入效期格式
        /// </summary>
        public int ExpireDateFormat { get; set; }

        /// <summary>
        /// 输入生产日期格式
        /// </summary>
        public int ProduceDateFormat { get; set; }

        /// <summary>
        /// 有效期(月）
        /// </summary>
        public int? ExpireMonth { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/ware/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Twenty-nine Add calls run on each read, one for every property. Their order differs
            // from declaration order; for example, storageId is added first.
            get
            {
                this.Add("storageId", this.StorageId);
                this.Add("code", this.Code);
                this.Add("name", this.Name);
                this.Add("approvalNumber", this.ApprovalNumber);
                this.Add("provenance", this.Provenance);
                this.Add("shortname", this.ShortName);
                this.Add("wareClassId", this.WareClassId);
                this.Add("dosageformId", this.DosageformId);
                this.Add("manufacturer", this.Manufacturer);
                this.Add("barCode", this.BarCode);
                this.Add("mnemocode", this.Mnemocode);
                this.Add("spec", this.Spec);
                this.Add("volume", this.Volume);
                this.Add("weight", this.Weight);
                this.Add("doubleCheck", this.DoubleCheck);
                this.Add("maintainId", this.MaintainId);
                this.Add("isCold", this.IsCold);
                this.Add("isScan", this.IsScan);
                this.Add("unitId", this.UnitId);
                this.Add("packageQty", this.PackageQty);
                this.Add("packageUnitId", this.PackageUnitId);
                this.Add("positionId", this.PositionId);
                this.Add("nearExpiryId", this.NearExpiryId);
                // Abc is a plain int here, so an unset value is sent as 0.
                this.Add("abc", this.Abc);
                this.Add("remark", this.Remark);
                // ExpireDateFormat and ProduceDateFormat are plain ints and default to 0 when
                // unset. ExpireMonth is int? and is sent as null when no shelf life in months is
                // given.
                this.Add("expireDateFormat", this.ExpireDateFormat);
                this.Add("produceDateFormat", this.ProduceDateFormat);
                this.Add("expireMonth", this.ExpireMonth);
                this.Add("traceCode", this.TraceCode);
                return base.RequestParams;
            }
        }
    }
}
