/*
 * Test helper that runs every dialog on one long-lived STA background thread fed by a queue. It
 * answers the dialog by polling for a visible FrmMessage on a WinForms timer. Show waits up to a
 * minute, then rethrows any exception from the show or the answer callback on the test thread.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using priraria;
using Xunit;

namespace tests
{
    /// <summary>
    /// Shows every dialog from one thread, since under Mono dialogs shown from two threads hang the
    /// run, and answers the open FrmMessage from a timer.
    /// </summary>
    static class Dialog
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Dialog()
        {
            // The loop runs for the whole test run. Because it is a background thread, it does not
            // keep the process alive afterwards.
            Thread ui = new Thread(() => { foreach (Action action in Work.GetConsumingEnumerable()) action(); });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        public static DialogResult Show(Func<DialogResult> show, Action<Form> answer)
        {
            DialogResult result = DialogResult.None;
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            Work.Add(() =>
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                timer.Interval = 100;
                timer.Tick += (sender, e) =>
                {
                    // show() blocks this thread modally, so the timer ticks inside the dialog's
                    // message loop and checks every 100 ms until the form appears.
                    Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Name == "FrmMessage" && f.Visible);
                    if (form == null) return;
                    timer.Stop();
                    try { answer(form); }
                    catch (Exception ex)
                    {
                        error = ex;
                        // result is set before Close because a bare Close leaves the dialog shown,
                        // as Show_CannotBeClosedWithoutAButton asserts.
                        FarsiMessagbox.result = DialogResult.Cancel;
                        form.Close();
                    }
                };
                timer.Start();
                try { result = show(); }
                catch (Exception ex) { error = ex; }
                timer.Dispose();
                done.Set();
            });
            Assert.True(done.WaitOne(60000), "the dialog was not closed");
            if (error != null) throw error;
            return result;
        }

        public static void Click(Form form, string name)
        {
            Button button = (Button)form.Controls.Find(name, true)[0];
            Assert.True(button.Visible, name + " is not shown");
            button.PerformClick();
        }
    }
}
