/*
 * Checks whether a newer build of this client exists by sending a fixed app code to an update
 * service and comparing the returned version with the running assembly's version. Check gets the
 * server from GetUrl, which reads the "updateUrl" setting and falls back to the URL constant. A
 * failed response or any thrown exception makes Check return false instead of an error.
 */
using Elrenex.Api;
using Elrenex.Api.Reponse;
using Elrenex.Api.Reqeust;
using Microsoft.Extensions.Configuration;
using System;

namespace Elrenex.Wms.Client.AutoUpdate
{
    /**
     * 通用的自动升级检查类
     */
    public static class AutoUpdateCheck
    {
        private static string APP_CODE = "0003";

        private const string URL = "https://203.0.113.10";
        /**
         * 检查出来一个APP对象，否则null
         */
        public static bool Check(out ElrenexSDK.Domain.App app)
        {
            // An out parameter must be set on every path, including the one through the catch.
            app = null;

            IWebApiClient client = new DefaultWebApiClient(GetUrl());
            CheckAppRequest request = new CheckAppRequest();
            request.Code = APP_CODE;

            try
            {
                CheckAppResponse response = client.Execute<CheckAppResponse>(request);
                if (response.IsSuccess())
                {
                    app = response.Data;
                    // Compares versions as Version objects, not as text. The app stays set
                    // even when this returns false.
                    return new Version(GetVersion()).CompareTo(new Version(response.Data.Version)) < 0;
                }
            }
            catch
            {
            }

            return false;
        }
        /// <summary>
        /// The update server named by the "updateUrl" setting, or URL without it.
        /// </summary>
        private static string GetUrl()
        {
            var configuration = ServiceProviderExtension.GetService<IConfiguration>(Elrenex.Windows.Forms.Application.Current.ServiceProvider);
            // A missing configuration service or a missing key both give the URL constant.
            return configuration?["updateUrl"] ?? URL;
        }

        private static string GetVersion()
        {
            Version version = typeof(AutoUpdateCheck).Assembly.GetName().Version;
            return version.ToString();
        }
    }
}
