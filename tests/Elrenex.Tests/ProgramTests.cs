/*
 * Runs the built client executable under Mono on a private virtual X display and drives it with
 * xdotool keystrokes and clicks against the in-process test server. The constructor starts Xvfb on
 * a random display, copies the test output folder to a temp folder and writes an appsettings.json
 * that points both the server and update URLs at the fixture. Windows lists the titles of visible
 * windows and WaitFor polls that list. Dispose kills the client and the display, then deletes the
 * copy.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Elrenex.Tests
{
    /// <summary>
    /// The program as a user starts it: the client under Mono on a display of its own, driven with xdotool,
    /// against the server stand-in.
    /// </summary>
    public class ProgramTests : IClassFixture<ServerFixture>, IDisposable
    {
        /// <summary>
        /// A random display number from 200 to 899 lowers the chance of clashing with another
        /// display already running on the machine.
        /// </summary>
        private readonly string display = ":" + new Random().Next(200, 900);
        private readonly Process xvfb;
        private readonly string folder = Path.Combine(Path.GetTempPath(), "wms-client-" + Guid.NewGuid().ToString("N"));

        public ProgramTests(ServerFixture server)
        {
            xvfb = Process.Start(new ProcessStartInfo("Xvfb", display + " -screen 0 1400x900x24") { UseShellExecute = false });
            Directory.CreateDirectory(folder);
            foreach (var file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
            {
                File.Copy(file, Path.Combine(folder, Path.GetFileName(file)));
            }
            // Replaces any copied settings file so the client talks only to the fixture's server.
            File.WriteAllText(Path.Combine(folder, "appsettings.json"), "{ \"serverUrl\": \"" + server.Url + "\", \"updateUrl\": \"" + server.Url + "\" }");
        }

        private string Run(string file, string arguments)
        {
            var info = new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = folder };
            info.EnvironmentVariables["DISPLAY"] = display;
            using (var process = Process.Start(info))
            {
                var output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        private string[] Windows()
        {
            // Each window id returned by the search is turned into its title with a second xdotool
            // call; blank lines are dropped.
            return Run("xdotool", "search --onlyvisible --name .*").Split('\n').Where(x => x.Trim().Length > 0)
                .Select(x => Run("xdotool", "getwindowname " + x).Trim()).ToArray();
        }

        private void WaitFor(string window)
        {
            var watch = Stopwatch.StartNew();
            while (!Windows().Contains(window))
            {
                // Fails after 60 seconds of polling every half second.
                Assert.True(watch.Elapsed.TotalSeconds < 60, "no window " + window);
                Thread.Sleep(500);
            }
        }

        [Fact]
        public void StartsAtTheLoginAndSwitchingUserReturnsToIt()
        {
            // Started in the background through bash so that Run returns at once. The client's
            // output goes to client.log in the copy folder.
            Run("bash", "-c \"mono '" + folder + "/Elrenex.Wms.Client.exe' > client.log 2>&1 &\"");
            WaitFor("登录");
            Run("xdotool", "type --delay 30 admin");
            Run("xdotool", "key Tab");
            Run("xdotool", "type --delay 30 123456");
            Run("xdotool", "key Return");
            WaitFor("管理员-示例仓库管理系统");
            Thread.Sleep(2000);

            // 管理员 ▸ 切换用户, then OK to the closing prompt.
            Run("xdotool", "mousemove 835 44 click 1");
            Thread.Sleep(1000);
            // These screen coordinates depend on the 1400x900 screen and the main window's layout;
            // they stop hitting the menu if the layout moves.
            Run("xdotool", "mousemove 880 133 click 1");
            Thread.Sleep(2000);
            Run("xdotool", "key Return");
            WaitFor("登录");
            Assert.DoesNotContain("管理员-示例仓库管理系统", Windows());
        }

        public void Dispose()
        {
            // Kills any process whose command line contains the folder path, which includes the
            // client started in the background.
            Run("pkill", "-f " + folder);
            xvfb.Kill();
            Directory.Delete(folder, true);
        }
    }
}
