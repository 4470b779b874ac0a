/*
 * Describes a POST that updates an existing ware record, carrying the same twenty-two properties
 * as ware creation plus Id. Callers set the properties and the RequestParams getter maps them to
 * named parameters when read, so values are taken at send time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateWareRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Id picks the record to change; it is sent as the id parameter, not placed in the path.
        /// </summary>
        public string Id { get; set; }

        public string Name { get; set; }

        public string Code { get; set; }

        public string ShortName { get; set; }

        public string StorageId { get; set; }

        public string ApprovalNumber { get; set; }

        public string Provenance { get; set; }

        public string WareClassId { get; set; }

        public string DosageformId { get; set; }

        public string Manufacturer { get; set; }

        public string BarCode { get; set; }

        public string Mnemocode { get; set; }

        public string Spec { get; set; }

        /// <summary>
        /// DoubleCheck, IsCold and IsScan are plain bools, so one left unset still carries false
        /// rather than null.
        /// </summary>
        public bool DoubleCheck { get; set; }

        public string UnitId { get; set; }

        /// <summary>
        /// PackageQty and Abc are non-nullable, so when not set they carry 0.
        /// </summary>
        public decimal PackageQty { get; set; }

        public string PackageUnitId { get; set; }

        public int Abc { get; set; }

        /// <summary>
        /// Volume and Weight are nullable and reach Add as null when not set, the only numeric
        /// fields that can.
        /// </summary>
        public decimal? Volume { get; set; }

        public decimal? Weight { get; set; }

        public bool IsCold { get; set; }

        public bool IsScan { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/ware/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("storageId", StorageId);
                Add("code", Code);
                Add("name", Name);
                // The key is shortname, all lower case, the same key used for ware creation.
                Add("shortname", ShortName);
                Add("approvalNumber", ApprovalNumber);
                Add("provenance", Provenance);
                Add("wareClassId", WareClassId);
                Add("dosageformId", DosageformId);
                Add("manufacturer", Manufacturer);
                Add("barCode", BarCode);
                Add("mnemocode", Mnemocode);
                Add("spec", Spec);
                Add("volume", Volume);
                Add("weight", Weight);
                Add("doubleCheck", DoubleCheck);
                Add("isCold", IsCold);
                Add("isScan", IsScan);
                Add("unitId", UnitId);
                Add("packageQty", PackageQty);
                Add("packageUnitId", PackageUnitId);
                Add("abc", Abc);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
