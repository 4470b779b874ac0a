/*
 * Entry point: runs WmsAppliction on an STA thread and disposes it when Run returns.
 */
using System;

namespace Elrenex.Wms.Client
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            using (var application = new WmsAppliction())
            {
                application.Run();
            }
        }
    }
}
