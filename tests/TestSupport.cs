using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Defect_Analysis;
using Xunit;

// The tests share one display and the settings files next to the executable.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Defect_Analysis.Tests
{
    /// <summary>
    /// A main window built from the shipped settings, run as the program runs it: shown, with the
    /// WinForms synchronization context that Application.Run installs, so that background workers
    /// report back on this thread. Each test gets a fresh temporary folder.
    /// </summary>
    public abstract class MainWindowTest : IDisposable
    {
        private readonly SynchronizationContext oldContext = SynchronizationContext.Current;
        protected readonly string Temp = Path.Combine(Path.GetTempPath(), "defect-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly string ExeDir = IniFileHelper.GetThisExecutableDirectory();
        protected FormMain Main;

        protected MainWindowTest()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Directory.CreateDirectory(Temp);
            Main = new FormMain();
            Main.Show();
            Application.DoEvents();
        }

        public virtual void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Close();
            }
            Main.Dispose();
            SynchronizationContext.SetSynchronizationContext(oldContext);
            Directory.Delete(Temp, true);
        }

        protected T Get<T>(string name)
        {
            return (T)typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(Main);
        }

        protected void Set(string name, object value)
        {
            typeof(FormMain).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Main, value);
        }

        /// <summary>The judge picture: the green placeholder for pass, the red one for fail.</summary>
        protected bool JudgePassed()
        {
            Color c = ((Bitmap)Get<PictureBox>("picJudgeResult").Image).GetPixel(10, 10);
            return c.G > c.R;
        }

        /// <summary>
        /// Clicks a menu item of the main window and answers the windows it opens, in order, also
        /// those that a background job opens when it ends.
        /// </summary>
        protected DialogDriver Click(string menuItem, params Action<Form>[] answers)
        {
            using (DialogDriver driver = new DialogDriver(answers))
            {
                Get<ToolStripMenuItem>(menuItem).PerformClick();
                PumpUntil(() => driver.Done);
                return driver;
            }
        }

        /// <summary>Runs the message loop until the condition holds, as the program's own loop would.</summary>
        protected static void PumpUntil(Func<bool> condition, int seconds = 30)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Writes a report as the scanner does: six header lines, the column line, then one defect
        /// a line, X and Y in hundredths of mm. Each defect is "x_mm,y_mm,type,size".
        /// </summary>
        protected static string WriteReport(string folder, string waferId, params string[] defects)
        {
            Directory.CreateDirectory(folder);
            List<string> lines = new List<string>
            {
                "Tool,Scanner-01", "Lot ID,LOT-" + waferId, "Slot,1", "Recipe,C:\\Recipes\\Std300.rcp",
                "Scan Time,2026/12/01 10:20:30", "Wafer Number,1", "No,X,Y,Pixel,Type,Size"
            };
            for (int i = 0; i < defects.Length; i++)
            {
                string[] f = defects[i].Split(',');
                lines.Add((i + 1) + "," + Math.Round(double.Parse(f[0]) * 100, 3) + "," + Math.Round(double.Parse(f[1]) * 100, 3) + ",7," + f[2] + "," + f[3]);
            }
            string path = Path.Combine(folder, waferId + "_DefectReport.csv");
            File.WriteAllLines(path, lines);
            return path;
        }
    }

    /// <summary>
    /// Answers the modal windows (message boxes, file, folder and the program's own dialogs) that
    /// a handler opens, one answer a window in order, from a timer on the UI thread. A window
    /// with no answer left is closed, so that no test hangs on it, and fails the test.
    /// </summary>
    public sealed class DialogDriver : IDisposable
    {
        private readonly Queue<Action<Form>> answers;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private Form lastAnswered;

        public List<string> Answered = new List<string>();
        private int unexpected;

        public DialogDriver(params Action<Form>[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers);
            timer.Tick += (s, e) => AnswerTopWindow();
            timer.Start();
        }

        private void AnswerTopWindow()
        {
            Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
            if (top == null || top == lastAnswered)
            {
                return;
            }
            lastAnswered = top;
            Answered.Add(top.GetType().Name + ":" + top.Text);
            if (answers.Count == 0)
            {
                unexpected++;
                top.Close();
                return;
            }
            // Posted, not called: a window that the answer opens must not run inside this tick,
            // or the timer would not tick again to answer it.
            top.BeginInvoke(answers.Dequeue(), top);
        }

        public bool Done
        {
            get { return answers.Count == 0 && !Application.OpenForms.Cast<Form>().Any(f => f.Modal && f.Visible); }
        }

        public void Dispose()
        {
            timer.Dispose();
            Assert.Empty(answers);
            Assert.Equal(0, unexpected);
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = (c as T != null && match((T)c)) ? (T)c : Find(c, match);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static Action<Form> Press(string buttonText)
        {
            return f => Find<Button>(f, b => b.Text == buttonText).PerformClick();
        }

        /// <summary>Types the path into the file dialog's name box and presses Open.</summary>
        public static Action<Form> OpenFile(string path)
        {
            return f =>
            {
                Label nameLabel = Find<Label>(f, l => l.Text == "File name:");
                Find<ComboBox>(f, c => Math.Abs(c.Top - nameLabel.Top) < 10).Text = path;
                Press("Open")(f);
            };
        }

        /// <summary>Sets the controls of one of the program's dialogs by name, then presses the button.</summary>
        public static Action<Form> Fill(string button, params (string control, object value)[] values)
        {
            return f =>
            {
                foreach (var (control, value) in values)
                {
                    Control c = Find<Control>(f, x => x.Name == control);
                    if (c is ListControl list)
                    {
                        list.SelectedIndex = list is ComboBox combo ? combo.Items.IndexOf(value) : ((ListBox)list).Items.IndexOf(value);
                    }
                    else if (c is CheckBox box)
                    {
                        box.Checked = (bool)value;
                    }
                    else
                    {
                        c.Text = value.ToString();
                    }
                }
                Press(button)(f);
            };
        }
    }
}
