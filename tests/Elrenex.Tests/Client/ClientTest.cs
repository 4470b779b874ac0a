using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Elrenex.Wms.Client;
using Elrenex.Wms.Web;
using Microsoft.Extensions.Configuration;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Elrenex.Tests.Client
{
    /// <summary>
    /// A test of the client as the program joins it: WmsAppliction's own services against the server stand-in,
    /// logged in as the seed's administrator, with a Windows Forms synchronization context pumped by the test.
    /// </summary>
    /// <remarks>
    /// Mono's WindowsFormsSynchronizationContext posts to one control made on the first thread that used it, so
    /// every client test runs in one collection, on that thread, whatever async tests run between them.
    /// </remarks>
    [Collection("Client")]
    public abstract class ClientTest : IClassFixture<ServerFixture>, IDisposable
    {
        private readonly SynchronizationContext previousContext = SynchronizationContext.Current;
        private readonly List<Form> forms = new List<Form>();
        private readonly System.Windows.Forms.Timer dialogTimer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        private readonly HashSet<Form> answered = new HashSet<Form>();

        protected ClientTest(ServerFixture server)
        {
            Server = server;
            // Mono's WindowsFormsSynchronizationContext posts through one static control, made on the first thread
            // that used it; xunit may run a later test class on another thread, so it posts through a control of this one.
            var invokeControl = new Control();
            invokeControl.CreateControl();
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, invokeControl);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            App = new WmsAppliction();
            App.ConfigureServices(new ConfigurationBuilder().AddInMemoryCollection(new Dictionary<string, string>
            {
                ["serverUrl"] = server.Url,
                ["updateUrl"] = server.Url,
            }).Build());
            Assert.Null(Wait(App.LoginAsync("admin", "123456")));
            dialogTimer.Tick += AnswerDialogs;
            dialogTimer.Start();
        }

        protected ServerFixture Server { get; }

        protected WmsAppliction App { get; }

        protected IWebClient Client => (IWebClient)App.ServiceProvider.GetService(typeof(IWebClient));

        /// <summary>
        /// Texts of the modal dialogs answered so far (caption: message).
        /// </summary>
        protected List<string> Dialogs { get; } = new List<string>();

        /// <summary>
        /// The next modal dialog that opens gets this answer.
        /// </summary>
        protected void Answer(Action<Form> answer)
        {
            answers.Enqueue(answer);
        }

        protected void Answer(DialogResult result)
        {
            Answer(form => form.DialogResult = result);
        }

        private void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (var form in System.Windows.Forms.Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.Modal && form.Visible && answered.Add(form))
                {
                    Dialogs.Add(form.Text + ": " + MessageText(form));
                    var answer = answers.Count > 0 ? answers.Dequeue() : f => f.DialogResult = DialogResult.Cancel;
                    // Run outside the tick, so that a dialog the answer opens is answered in turn.
                    form.BeginInvoke(new Action(() => answer(form)));
                }
            }
        }

        private static string MessageText(Form form)
        {
            var field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return field?.GetValue(form) as string ?? string.Empty;
        }

        /// <summary>
        /// Shows a view in a form of its own, as a tab would, and waits for its first load.
        /// </summary>
        protected T Show<T>(T control) where T : Control
        {
            var form = new Form { Width = 1300, Height = 800 };
            control.Dock = DockStyle.Fill;
            form.Controls.Add(control);
            forms.Add(form);
            form.Show();
            Pump(() => control.IsHandleCreated);
            Idle();
            return control;
        }

        protected void Track(Form form)
        {
            forms.Add(form);
        }

        protected void Pump(Func<bool> done, int timeoutMs = 20000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.ElapsedMilliseconds < timeoutMs, "timed out; dialogs: " + string.Join(" | ", Dialogs));
                System.Windows.Forms.Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Lets the pending calls and their continuations run.
        /// </summary>
        protected void Idle(int milliseconds = 400)
        {
            var watch = Stopwatch.StartNew();
            Pump(() => watch.ElapsedMilliseconds >= milliseconds);
        }

        protected T Wait<T>(Task<T> task)
        {
            Pump(() => task.IsCompleted);
            return task.Result;
        }

        /// <summary>
        /// The one stock of a ware at a location (of the batch and qualification, where given) as 库存结余 shows it.
        /// </summary>
        protected Elrenex.Wms.Web.Domain.StockBalance Stock(string wareId, string locationId, string batchNo = null, bool? qualified = null)
        {
            var request = new Elrenex.Wms.Web.Reqeust.SearchStockBalanceRequest { WareId = wareId, LocationId = locationId, BatchNo = batchNo, Qualified = qualified, PageIndex = 1, PageSize = 10 };
            return Wait(Client.ExecuteAsync(request)).Data.Single();
        }

        protected static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Calls a handler of the view as its control's event would.
        /// </summary>
        protected static void Call(object owner, string method, params object[] args)
        {
            var info = owner.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)
                .Single(m => m.Name == method && m.GetParameters().Length == args.Length);
            info.Invoke(owner, args);
        }

        protected static void Click(Control button)
        {
            button.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(button, new object[] { EventArgs.Empty });
        }

        public void Dispose()
        {
            dialogTimer.Dispose();
            foreach (var form in forms)
            {
                form.Dispose();
            }
            App.Dispose();
            SynchronizationContext.SetSynchronizationContext(previousContext);
            // libgdiplus frees a font's family twice now and then when the finalizer thread deletes fonts while this
            // thread draws text, which crashes or hangs the test host; the fonts of the closed forms go here instead.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
