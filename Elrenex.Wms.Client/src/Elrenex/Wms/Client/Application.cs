namespace Elrenex.Wms.Client
{
    /// <summary>
    /// The running WmsAppliction under the name PrintService and MainForm use for it.
    /// </summary>
    public static class Application
    {
        public static WmsAppliction Current => WmsAppliction.Current;

        public static string ExecutablePath => System.Windows.Forms.Application.ExecutablePath;

        public static void Exit()
        {
            Current.Shutdown();
        }

        public static void Restart()
        {
            Current.Restart();
        }
    }
}
