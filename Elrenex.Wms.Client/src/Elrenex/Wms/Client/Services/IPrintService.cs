/*
 * Print contract keyed by a code with optional arguments. It prints either as a plain call or
 * directly to a named printer.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Elrenex.Wms.Client.Services
{
    public interface IPrintService
    {
        void Print(string code, IDictionary<string, object> args = null);

        /// <summary>
        /// The result and throwError choose between reporting a failure and throwing it.
        /// </summary>
        Task<bool> PrintDirectAsync(string code, string printer, IDictionary<string, object> args = null, bool throwError = true);
    }
}
