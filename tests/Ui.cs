using System;
using System.IO;
using System.Windows.Forms;
using DrabeRex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DrabeRex.Tests
{
    // Shows the real MainForm in a working folder of its own and works its controls by name.
    public class Ui : IDisposable
    {
        private readonly string mOldFolder = Directory.GetCurrentDirectory();

        public readonly string Folder = Path.Combine(Path.GetTempPath(), "DrabeRex.Tests." + Guid.NewGuid().ToString("N"));
        public MainForm Form;

        public string SettingsPath
        {
            get { return Path.Combine(Folder, "Settings.json"); }
        }

        public Ui(string settings = null)
        {
            Directory.CreateDirectory(Folder);
            Directory.SetCurrentDirectory(Folder);

            if (settings != null)
            {
                File.WriteAllText(SettingsPath, settings);
            }
        }

        public Ui Show()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            return this;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true)[0];
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public void Check(string name, bool value)
        {
            Get<CheckBox>(name).Checked = value;
        }

        public string Rx
        {
            get { return Get<RichTextBox>("richTextBoxRx").Text; }
        }

        // Pumps the form's messages until the condition holds or five seconds pass.
        public bool WaitFor(Func<bool> condition)
        {
            DateTime end = DateTime.Now.AddSeconds(5);

            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
            }

            return condition();
        }

        // Clicks the button and closes the message box that it shows; returns the box's caption,
        // or null when none came.
        public string ClickForAlarm(string name)
        {
            return ForAlarm(() => Click(name));
        }

        // Runs the action and closes the message box that it shows, as ClickForAlarm does.
        public string ForAlarm(Action action)
        {
            string caption = null;
            Timer timer = new Timer { Interval = 100 };

            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form != Form && caption == null)
                    {
                        caption = form.Text;
                        form.Close();
                        break;
                    }
                }
            };

            timer.Start();
            action();
            WaitFor(() => caption != null);
            timer.Dispose();
            return caption;
        }

        public void Dispose()
        {
            if (Form != null)
            {
                Form.Close();
                Form.Dispose();
            }

            Directory.SetCurrentDirectory(mOldFolder);
            Directory.Delete(Folder, true);
        }
    }
}
