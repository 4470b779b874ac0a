/*
 * Describes a POST that creates a ware record from twenty-two properties covering names, codes,
 * storage, class, units, packaging, size and handling flags. Callers set the properties and the
 * RequestParams getter maps every one of them to a named parameter when read, so values are taken
 * at send time.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateWareRequest : WebRequest<WebResponse>
    {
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
        /// PackageQty is a non-nullable decimal, so it carries 0 when not set.
        /// </summary>
        public decimal PackageQty { get; set; }

        public string PackageUnitId { get; set; }

        /// <summary>
        /// Abc is an int and carries 0 when not set; the code sets no range for it.
        /// </summary>
        public int Abc { get; set; }

        /// <summary>
        /// Volume and Weight are nullable, so unlike the other numbers they reach Add as null when
        /// not set.
        /// </summary>
        public decimal? Volume { get; set; }

        public decimal? Weight { get; set; }

        public bool IsCold { get; set; }

        public bool IsScan { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/ware/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("storageId", StorageId);
                Add("code", Code);
                Add("name", Name);
                Add("approvalNumber", ApprovalNumber);
                Add("provenance", Provenance);
                // The key here is shortname, all lower case, unlike the camel-case keys around it
                // such as approvalNumber.
                Add("shortname", ShortName);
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
