/*
 * Test harness that runs Form1 in a fresh temporary folder made the current directory, with device
 * files under midi/in and midi/out. Tests act through it as a user would: reflection reads Form1's
 * private fields and raises protected click handlers, and menu items are clicked directly. Pump
 * spins the message loop so handlers and timers run. Dialog answers modal windows from a timer
 * that ticks inside their message loop.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIDIPatchbay.Tests
{
    // Form1 as Program starts it, in a fresh working folder with its own MIDI ports, used as a user does
    public sealed class Panel : IDisposable
    {
        public readonly string Folder;
        public Form1 Form;

        public Panel()
        {
            Folder = Path.Combine(Path.GetTempPath(), "midipatchbay-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "midi", "in"));
            Directory.CreateDirectory(Path.Combine(Folder, "midi", "out"));
            // Relative paths such as Settings.dat now resolve inside this folder.
            Directory.SetCurrentDirectory(Folder);
        }

        public Panel Start()
        {
            Form = new Form1();
            // Show instead of ShowDialog keeps the test thread in control, and the 300 ms pump
            // lets startup work run.
            Form.Show();
            Pump(300);
            return this;
        }

        public Panel Restart()
        {
            Close();
            return Start();
        }

        public void Close()
        {
            if (Form == null) return;
            if (!Form.IsDisposed) Form.Close();
            Pump(100);
            Form.Dispose();
            Form = null;
        }

        public void Dispose()
        {
            Close();
            // The current directory is moved out first, since Windows will not delete a folder
            // that is in use as one.
            Directory.SetCurrentDirectory(Path.GetTempPath());
            Directory.Delete(Folder, true);
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public T Get<T>(string field)
        {
            // Throws NullReferenceException when Form1 has no private instance field of that name,
            // because GetField then returns null.
            return (T)typeof(Form1).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        // A user's click on a control of the panel
        public Panel Click(string control)
        {
            return Raise(control, "OnClick", EventArgs.Empty);
        }

        public Panel MouseClick(string control, int x, int y)
        {
            return Raise(control, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        Panel Raise(string control, string method, EventArgs e)
        {
            // Invoking Control's protected OnClick or OnMouseClick fires the control's handlers as
            // a real click would.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(control), new object[] { e });
            Pump(20);
            return this;
        }

        public Panel Menu(string item)
        {
            Get<ToolStripItem>(item).PerformClick();
            Pump(20);
            return this;
        }

        public bool Lit(string button)
        {
            // Expects the PictureBox's Tag to hold a bool for its lit state.
            return (bool)Get<PictureBox>(button).Tag;
        }

        // Answers the next dialog whose caption is title, once it shows, while show opens it
        public static T Dialog<T>(string title, Action show, Func<Form, T> answer)
        {
            T result = default(T);
            bool answered = false;
            System.Windows.Forms.Timer poll = new System.Windows.Forms.Timer();
            poll.Interval = 50;
            // The 50 ms timer ticks inside show's modal loop; stopping it before answer keeps a
            // later tick from answering twice.
            poll.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.Modal && f.Text == title);
                if (dialog == null) return;
                poll.Stop();
                answered = true;
                result = answer(dialog);
            };
            poll.Start();
            show();
            poll.Stop();
            // Fails the test if show returns without a visible modal form of that caption.
            Assert.True(answered, "no dialog " + title);
            return result;
        }

        public static void Dialog(string title, Action show, Action<Form> answer)
        {
            Dialog<bool>(title, show, f => { answer(f); return true; });
        }

        // The controls of type T in parent and its children, in order
        public static T[] Find<T>(Control parent)
        {
            // Searches depth first in Controls order, and subclasses count, so a LinkLabel is
            // found as a Label.
            return parent.Controls.Cast<Control>().SelectMany(c => (c is T ? new[] { (T)(object)c } : new T[0]).Concat(Find<T>(c))).ToArray();
        }

        // Closes a dialog with its OK (accept) button
        public static void Accept(Form dialog)
        {
            ((Button)dialog.AcceptButton).PerformClick();
        }

        // Devices of the MIDI stand-in: files in midi/in and midi/out
        public Panel Ports(string kind, params string[] names)
        {
            foreach (string name in names) File.WriteAllText(Path.Combine(Folder, "midi", kind, name), "");
            return this;
        }

        public void Send(string input, params string[] messages)
        {
            // Each message becomes one line, and the 300 ms pump gives the panel time to deliver
            // them.
            File.AppendAllText(Path.Combine(Folder, "midi", "in", input), string.Join("\n", messages) + "\n");
            Pump(300);
        }

        public string[] Received(string output)
        {
            return File.ReadAllLines(Path.Combine(Folder, "midi", "out", output));
        }
    }
}
