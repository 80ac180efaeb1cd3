/*
 * Drives MainForm on a dedicated STA thread while a background thread polls the open forms every
 * 50 ms, recording and closing message boxes and answering the activation dialog. Tests reach
 * controls by name and read the log box. Run blocks until the job returns, then rethrows any
 * failure on the caller's thread. Parallel test runs are off because tests set process-wide
 * environment variables and share Application.OpenForms.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace GroupManagement.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // Runs MainForm as Program does, on a UI thread of its own, and answers its dialogs:
    // the Activate dialog gets each of the given keys in turn and then Trial, every message box is read and closed.
    public class Desktop
    {
        public readonly List<string> Messages = new List<string>();
        public MainForm Form;

        private readonly Queue<string> keys;
        /// <summary>
        /// Set before an answer to the activation dialog is posted and cleared once it has run, so
        /// the poller never posts a second answer, or dequeues a second key, for the same dialog.
        /// </summary>
        private volatile bool stepping = false;
        private volatile bool running = true;

        /// <summary>
        /// A static constructor runs before the first Desktop is made, so the variable is set
        /// before any form exists.
        /// </summary>
        static Desktop()
        {
            // Mono's X input method is not safe with windows made on two threads at once, as Apply's worker does
            Environment.SetEnvironmentVariable("MONO_WINFORMS_XIM_STYLE", "disabled");
        }

        private Desktop(string[] keys)
        {
            this.keys = new Queue<string>(keys);
        }

        public static Desktop Run(Action<Desktop> job, params string[] keys)
        {
            Desktop desktop = new Desktop(keys);
            Exception failure = null;

            Thread ui = new Thread(() =>
            {
                // Started before MainForm is built, so any dialog opened while the form starts is
                // answered; as a background thread it cannot keep the process alive.
                Thread answering = new Thread(desktop.Answer) { IsBackground = true };
                answering.Start();
                try
                {
                    using (desktop.Form = new MainForm())
                    {
                        desktop.Form.Show();
                        job(desktop);
                    }
                }
                catch (Exception ex)
                {
                    // Caught here because an exception left on this thread would end the process
                    // instead of failing the test; it is rethrown below with the same message.
                    failure = ex;
                }
                desktop.running = false;
                answering.Join();
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            ui.Join();

            if (failure != null)
                throw new Exception(failure.Message, failure);
            return desktop;
        }

        public T Get<T>(string name) where T : Control
        {
            // Only controls placed directly on the form are found by name; any other name gives
            // null.
            return (T)this.Form.Controls[name];
        }

        public string Log
        {
            get { return this.Get<TextBox>("tbInfo").Text; }
        }

        public void Click(string button)
        {
            this.Get<Button>(button).PerformClick();
        }

        // clicks Apply and pumps the window until the worker has logged its end
        public void Apply()
        {
            this.Get<TextBox>("tbInfo").Text = string.Empty;
            this.Click("btnApply");
            DateTime until = DateTime.Now.AddSeconds(30);

            // The test holds the UI thread, so this loop pumps the window itself; after 30 seconds
            // it gives up and the assertion below fails.
            while (!this.Log.Contains("All operations complete.") && DateTime.Now < until)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }

            Assert.Contains("All operations complete.", this.Log);
        }

        private void Answer()
        {
            FieldInfo text = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic)
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

            for (Thread.Sleep(50); this.running; Thread.Sleep(50))
            {
                Form[] open;
                try
                {
                    // Enumerating OpenForms off the UI thread can throw when a form opens or
                    // closes meanwhile, and that tick is then skipped; only visible forms with a
                    // handle are kept, since BeginInvoke needs one.
                    open = Application.OpenForms.Cast<Form>().Where(f => f.IsHandleCreated && f.Visible).ToArray();
                }
                catch (InvalidOperationException)
                {
                    continue;
                }

                Form box = open.FirstOrDefault(f => f.GetType().DeclaringType == typeof(MessageBox));
                Activate activate = open.OfType<Activate>().FirstOrDefault();

                if (box != null)
                {
                    lock (this.Messages)
                        this.Messages.Add((string)text.GetValue(box));
                    // Closed on its own thread, and the pause keeps the closing box from being
                    // read twice.
                    box.BeginInvoke(new Action(box.Close));
                    Thread.Sleep(200);
                }
                else if (activate != null && !this.stepping)
                {
                    this.stepping = true;
                    activate.BeginInvoke(new Action(() =>
                    {
                        if (this.keys.Count > 0)
                        {
                            activate.Controls["tbKey"].Text = this.keys.Dequeue();
                            ((Button)activate.Controls["btnActivate"]).PerformClick();
                        }
                        else
                            ((Button)activate.Controls["btnTrial"]).PerformClick();
                        this.stepping = false;
                    }));
                }
            }
        }
    }
}
