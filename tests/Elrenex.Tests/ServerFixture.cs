using System;
using System.IO;

namespace Elrenex.Tests
{
    /// <summary>
    /// The warehouse server stand-in (stubs/WmsServer) started in-process on a free loopback port,
    /// from a temp copy of its seed, so that nothing in the repository is written.
    /// </summary>
    public sealed class ServerFixture : IDisposable
    {
        private readonly string folder;

        public ServerFixture()
        {
            folder = Path.Combine(Path.GetTempPath(), "wms-server-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            var seed = Path.Combine(folder, "seed.json");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"), seed);
            Server = new WmsServer.Server(TestListener.FreePort(), seed, Path.Combine(folder, "data.json"));
            Server.Start();
        }

        public WmsServer.Server Server { get; }

        public string Url => Server.Url;

        public void Dispose()
        {
            Server.Dispose();
            try
            {
                Directory.Delete(folder, true);
            }
            catch
            {
            }
        }
    }
}
