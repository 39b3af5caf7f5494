/*
 * Runs the registration tool's form inside the test process and checks its two buttons. RunForm
 * hosts the form on its own STA thread, runs the test's action once the form is shown, and carries
 * any failure back to the test thread. The register test puts the repository's regsvr32 stub first
 * on the PATH and seeds the state file named by REGSVR32_STATE. It then ticks two boxes, clicks
 * the button, answers the modal box by timer, and polls that file.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tools.Tests
{
    public class RegToolTests
    {
        // Runs frmReg as its Main does, on a UI thread of its own, and hands the shown form to act.
        private static void RunForm(Action<Form> act)
        {
            Exception failure = null;
            var thread = new Thread(() =>
            {
                var form = (Form)Activator.CreateInstance(Assembly.Load("RegTool").GetType("Project2.frmReg"));
                form.Shown += (s, e) =>
                {
                    // An exception in act is stored and the form closed so that Application.Run
                    // returns; the exception is rethrown on the test thread after the join.
                    try { act(form); } catch (Exception ex) { failure = ex; form.Close(); }
                };
                Application.Run(form);
            });
            // The WinForms message loop needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Waits at most 30 seconds for the form to close.
            Assert.True(thread.Join(30000), "the form did not close");
            if (failure != null) throw failure;
        }

        // frmReg is internal to the tool: its public controls are read by name.
        private static T Control<T>(Form form, string name)
        {
            // The control must be a public property of that name; otherwise GetProperty returns
            // null and the call throws.
            return (T)form.GetType().GetProperty(name).GetValue(form);
        }

        private static string RepoRoot()
        {
            var dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "stubs"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        [Fact]
        public void RegisterAddsTheTickedComponentsLeavesTheUntickedOnesAndSaysSo()
        {
            var state = Path.Combine(Path.GetTempPath(), "regtool-" + Guid.NewGuid().ToString("N"), "registered");
            Directory.CreateDirectory(Path.GetDirectoryName(state));
            File.WriteAllLines(state, new[] { "mscomct2.ocx", "scrrun.dll" });
            // Environment variables are process-wide, which is why the assembly runs its tests one
            // at a time.
            Environment.SetEnvironmentVariable("REGSVR32_STATE", state);
            // Prepending the stub folder, with a colon as separator, makes its regsvr32 the first
            // one found.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(RepoRoot(), "stubs", "regsvr32") + ":" + Environment.GetEnvironmentVariable("PATH"));
            string shownBox = null;
            RunForm(form =>
            {
                Control<CheckBox>(form, "Check1").Checked = true;
                Control<CheckBox>(form, "Check3").Checked = true;
                // The message box is modal: answer it as a user would once it is open.
                var timer = new System.Windows.Forms.Timer { Interval = 100 };
                timer.Tick += (s, e) =>
                {
                    // Any open form other than the tool is taken as the message box; the timer
                    // fires on this thread's loop while PerformClick waits inside the modal box.
                    var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                    if (box == null) return;
                    timer.Stop();
                    shownBox = box.GetType().Name;
                    box.Close();
                };
                timer.Start();
                Control<Button>(form, "Command1").PerformClick();
                form.Close();
            });
            Assert.NotNull(shownBox);
            // The unticked components registered before stay registered.
            var expected = new[] { "comdlg32.ocx", "mscomct2.ocx", "mscomctl.ocx", "scrrun.dll" };
            // Polls every 200 ms for up to 15 seconds until the sorted state file holds the two
            // earlier names plus the two ticked components.
            var deadline = DateTime.Now.AddSeconds(15);
            string[] registered;
            do
            {
                Thread.Sleep(200);
                registered = File.ReadAllLines(state).OrderBy(x => x).ToArray();
            } while (!registered.SequenceEqual(expected) && DateTime.Now < deadline);
            Assert.Equal(expected, registered);
        }

        [Fact]
        public void CloseClosesTheTool()
        {
            Form closed = null;
            RunForm(form =>
            {
                closed = form;
                Control<Button>(form, "Command2").PerformClick();
            });
            // Clicking Command2 closes the form and disposes it.
            Assert.True(closed.IsDisposed);
        }
    }
}
