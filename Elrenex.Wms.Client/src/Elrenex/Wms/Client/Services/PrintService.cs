/*
 * Loads report templates from the web service into gregn6Lib report objects, then opens the
 * designer, previews, prints interactively, or prints directly to a named or default printer.
 * Preview, Print and PrintDirectAsync first read a boolean system setting. When it is true they
 * hand off to the BySelect variants, which look templates up by code, let the user pick when
 * several exist, and fetch the chosen one by id. Every output path runs the same sequence: fetch
 * bytes, load them, apply the shared connection string, apply caller arguments, then output.
 * Interactive paths report problems in message boxes, while the direct paths throw or return
 * false.
 */
using Elrenex.Text;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using Elrenex.Wms.Client.Common;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Security.Policy;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Services
{
    public class PrintService : IPrintService
    {
        /// <summary>
        /// Shared by every request in this class; each method sends its own request object through
        /// ExecuteAsync.
        /// </summary>
        private IWebClient webClient;
        public PrintService(IWebClient webClient)
        {
            this.webClient = webClient;
        }


        /// <summary>
        /// Being async void, this returns to the caller at its first await, and its exceptions
        /// cannot be awaited. The designer is opened whether or not the template fetch and load
        /// succeeded.
        /// </summary>
        public async void Design(string id)
        {
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataRequest request = new GetPrintTemplateDataRequest();
            request.Id = id;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data != null)
                {
                    try
                    {
                        // Passing a reference to the first byte together with the length lets the
                        // component read the whole buffer from memory.
                        report.LoadFromMemory(ref data[0], data.Length);
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }

            report.Design(false, false);
        }


        /// <summary>
        /// When the multiple-reports setting is true, the whole call moves to PreviewBySelect and
        /// nothing below runs. Otherwise the template is fetched by code alone.
        /// </summary>
        public async void Preview(string code, IDictionary<string, Object> args = null)
        {
            var flag = await GetBoolCheckConfigAsync(ConfigCode.SYSTEM_MULTIPLE_REPORTS_PRINT);
            if (flag)
            {
                PreviewBySelect(code, args);
                return;
            }
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataByCodeRequest request = new GetPrintTemplateDataByCodeRequest();
            request.Code = code;
            var response=await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                // An empty array is rejected as well as null, because LoadFromMemory takes a
                // reference to data[0], which an empty array does not have.
                if (data == null || data.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "打印模板未设置，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);

                    // The connection string and parameters are applied only after loading, since
                    // parameters are looked up by name in the loaded template.
                    FillConnectionString(report);
                    FillParameters(report, args);

                    report.PrintPreviewEx(gregn6Lib.GRPrintGenerateStyle.grpgsAll, false, true);

                }
                catch(Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "加载模版数据失败，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                // A failed request shows the server's message text instead of the fixed template
                // text.
                DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Same flow as Preview, differing only in the final output call and in delegating to
        /// PrintBySelect.
        /// </summary>
        public async void Print(string code, IDictionary<string, Object> args = null)
        {
            var flag = await GetBoolCheckConfigAsync(ConfigCode.SYSTEM_MULTIPLE_REPORTS_PRINT);
            if (flag)
            {
                PrintBySelect(code, args);
                return;
            }
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataByCodeRequest request = new GetPrintTemplateDataByCodeRequest();
            request.Code = code;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data == null || data.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "打印模板未设置，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);

                    FillConnectionString(report);
                    FillParameters(report, args);

                    report.Print(true);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "加载模版数据失败，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }




        /// <summary>
        /// Unlike Print, this is awaitable and reports its outcome. It returns true after a print
        /// call that raised nothing; otherwise throwError picks between an exception and false.
        /// When the setting is on, the result comes entirely from PrintDirectAsyncBySelect.
        /// </summary>
        public async Task<bool> PrintDirectAsync(string code, string printer,IDictionary<string, Object> args = null, bool throwError = true)
        {
            var flag = await GetBoolCheckConfigAsync(ConfigCode.SYSTEM_MULTIPLE_REPORTS_PRINT);
            if (flag)
            {
                return await PrintDirectAsyncBySelect(code,printer, args, throwError);
            }
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataByCodeRequest request = new GetPrintTemplateDataByCodeRequest();
            request.Code = code;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data == null || data.Length == 0)
                {
                    if (throwError)
                    {
                        throw new Exception("打印模板未设置，请先设置打印模板！");
                    }
                    return false;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);

                    FillConnectionString(report);
                    FillParameters(report, args);

                    // A null or empty printer name falls back to the name a new PrinterSettings
                    // reports, which is the system default printer. If that is also empty, the
                    // call fails just below.
                    if(string.IsNullOrEmpty(printer))
                    {
                        var printSettings = new PrinterSettings();
                        printer = printSettings.PrinterName;
                    }

                    // This check sits inside the try, so with throwError true its exception is
                    // caught below, and the caller receives the catch block's exception instead.
                    if (string.IsNullOrEmpty(printer))
                    {
                        if (throwError)
                        {
                            throw new Exception("请设置默认打印机！");
                        }
                        return false;
                    }

       


                    // The printer name must be set before Print(false) so output goes to that
                    // printer; the interactive paths call Print(true) instead.
                    report.Printer.PrinterName = printer;
                    report.Print(false);

                }
                catch (Exception ex)
                {
                    if (throwError)
                    {
                        throw new Exception("加载模版数据失败，请先设置打印模板！");
                    }
                    return false;
                }
            }
            else
            {
                if (throwError)
                {
                    throw new Exception(response.Msg);
                }
                return false;
            }

            // Reached only when the request succeeded and the try block finished without an
            // exception.
            return true;
        }



        /// <summary>
        /// Each argument key is looked up as a report parameter by name. Keys with no matching
        /// parameter are skipped, and template parameters not named in args keep their own values.
        /// Example: args {OrderId: 5, Foo: 1} against a template with only OrderId sets OrderId to
        /// 5 and ignores Foo.
        /// </summary>
        private void FillParameters(gregn6Lib.GridppReport report, IDictionary<string, Object> args)
        {
            if (args.IsNull())
            {
                return;
            }
            foreach (var item in args)
            {
                gregn6Lib.IGRParameter p = report.ParameterByName(item.Key);
                if (!p.IsNull())
                {
                    p.Value = item.Value;
                }

            }
        }

        /// <summary>
        /// Reads a Base64 string held by the running application, decodes it as UTF-8 and prefixes
        /// the OLE DB provider. The stored text must therefore carry only the rest of the
        /// connection string. Example: a value that decodes to Data Source=srv;Initial Catalog=db
        /// yields Provider=SQLOLEDB;Data Source=srv;Initial Catalog=db. A null or empty setting
        /// leaves the template's own connection strings in place.
        /// </summary>
        private void FillConnectionString(gregn6Lib.GridppReport report)
        {
            string connectionBs64 = Application.Current.PrintConnectionStringBase64String;
            if (!string.IsNullOrEmpty(connectionBs64))
            {
                // 2️⃣ Base64 解码
                var bytes = System.Convert.FromBase64String(connectionBs64);
                string connectionString = System.Text.Encoding.UTF8.GetString(bytes);
                report.ConnectionString = "Provider=SQLOLEDB;" + connectionString;
                // The detail grid's recordset gets the same string, but only when the template has
                // a detail grid with a recordset.
                if (report.DetailGrid != null && report.DetailGrid.Recordset != null)
                    report.DetailGrid.Recordset.ConnectionString = "Provider=SQLOLEDB;" + connectionString;
            }

         }


        /// <summary>
        /// Returns true only when the request succeeds, data is present and the value parses as
        /// true. bool.TryParse ignores case and surrounding whitespace, so " True " gives true
        /// while "1" or "yes" gives false. Any failure, including a failed request, counts as
        /// false, so the single-template paths are the default.
        /// </summary>
        private async Task<bool> GetBoolCheckConfigAsync(string code)
        {
            ConfigGetRequest request = new ConfigGetRequest();
            request.Code = code;
            var response = await webClient.ExecuteAsync<ConfigGetResponse>(request);
            if (response.IsSuccess())
            {

                if(response.Data != null)
                {
                    if(bool.TryParse(response.Data.Value,out var flag)){ 
                         
                        return flag;
           
                    }
                    
                }
            }
            return false;
        }



        /// <summary>
        /// Gets the template id first, possibly after the user picks one in a dialog. An empty id
        /// means the lookup already showed its own message or the user cancelled, so this returns
        /// silently.
        /// </summary>
        public async void PrintBySelect(string code, IDictionary<string, Object> args = null)
        {
            string printTempateId = await GetPrintTempateIdByCode(code);
            if (string.IsNullOrEmpty(printTempateId))
                return;
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            // Fetching by id rather than by code, as Print does, means the bytes belong to the
            // exact template that was chosen.
            GetPrintTemplateDataByTemplateIdRequest request = new GetPrintTemplateDataByTemplateIdRequest();
            request.TemplateId = printTempateId;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data == null || data.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "打印模板未设置，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);
                    FillConnectionString(report);
                    FillParameters(report, args);
                    report.Print(true);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "加载模版数据失败，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Mirrors PrintBySelect but ends in a preview instead of a print.
        /// </summary>
        public async void PreviewBySelect(string code, IDictionary<string, Object> args = null)
        {
            string printTempateId = await GetPrintTempateIdByCode(code);
            if (string.IsNullOrEmpty(printTempateId))
                return;
            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataByTemplateIdRequest request = new GetPrintTemplateDataByTemplateIdRequest();
            request.TemplateId = printTempateId;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data == null || data.Length == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "打印模板未设置，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);

                    FillConnectionString(report);
                    FillParameters(report, args);

                    report.PrintPreviewEx(gregn6Lib.GRPrintGenerateStyle.grpgsAll, false, true);

                }
                catch (Exception ex)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "加载模版数据失败，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// An empty template id returns false even when throwError is true. GetPrintTempateIdByCode
        /// has already reported the cause in a message box, or the user cancelled the selection.
        /// </summary>
        public async Task<bool> PrintDirectAsyncBySelect(string code, string printer, IDictionary<string, object> args = null, bool throwError = true)
        {
            string printTempateId = await GetPrintTempateIdByCode(code);
            if (string.IsNullOrEmpty(printTempateId))
            {
                return false;   
            }

            // 初始化报表组件
            gregn6Lib.GridppReport report = new gregn6Lib.GridppReport();

            GetPrintTemplateDataByTemplateIdRequest request = new GetPrintTemplateDataByTemplateIdRequest();
            request.TemplateId = printTempateId;
            var response = await webClient.ExecuteAsync<GetPrintTemplateDataResponse>(request);
            if (response.IsSuccess())
            {
                byte[] data = response.Data?.Data;
                if (data == null || data.Length == 0)
                {
                    if (throwError)
                    {
                        throw new Exception("打印模板未设置，请先设置打印模板！");
                    }
                    return false;
                }
                try
                {
                    report.LoadFromMemory(ref data[0], data.Length);

                    FillConnectionString(report);
                    FillParameters(report, args);

                    // Uses the same default-printer fallback and the same catch handling as
                    // PrintDirectAsync.
                    if (string.IsNullOrEmpty(printer))
                    {
                        var printSettings = new PrinterSettings();
                        printer = printSettings.PrinterName;
                    }

                    if (string.IsNullOrEmpty(printer))
                    {
                        if (throwError)
                        {
                            throw new Exception("请设置默认打印机！");
                        }
                        return false;
                    }


                    report.Printer.PrinterName = printer;
                    report.Print(false);
                   
                }
                catch (Exception ex)
                {
                    if (throwError)
                    {
                        throw new Exception("加载模版数据失败，请先设置打印模板！");
                    }
                    return false;
                }
            }
            else
            {
                if (throwError)
                {
                    throw new Exception(response.Msg);
                }
                return false;
            }


            return true;
        }


        /// <summary>
        /// Returns an empty string when there are no templates, when the search fails (both after a
        /// message box), or when the selection dialog is dismissed. Exactly one template is used
        /// directly, without a dialog. Two or more open frmPrintTemplateSelect modally, and its
        /// TemplateId is taken only on OK. Example: a code with three templates where the user
        /// cancels yields an empty string.
        /// </summary>
        public async Task<string> GetPrintTempateIdByCode(string code)
        {
            string printTempateId="";
            SearchPrintTemplateByPrintCodeRequest searchRequest = new SearchPrintTemplateByPrintCodeRequest();
            searchRequest.Code = code;
            var searchResponse = await webClient.ExecuteAsync<SearchPrintTemplateByPrintCodeResponse>(searchRequest);
            if (searchResponse.IsSuccess())
            {
                IList<PrintTemplate> printTempateList = searchResponse.Data;
                if (printTempateList == null || printTempateList.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, "打印模板未设置，请先设置打印模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return printTempateId;
                }
                if(printTempateList.Count > 1)
                {
                    var frm = new frmPrintTemplateSelect();
                    frm.PrintTemplates = printTempateList;
                    if (frm.ShowDialog() == DialogResult.OK)
                    { 
                        printTempateId = frm.TemplateId;
                    }
                }
                else
                {
                    printTempateId = printTempateList[0].Id;
                }
                
            }
            else
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(Client.Application.Current.MainForm, searchResponse.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return printTempateId;
        }
    }
}
