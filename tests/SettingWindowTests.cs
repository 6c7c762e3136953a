using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TEMPerV21;
using TEMPerV21.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TEMPerV21.Tests
{
    /// <summary>
    /// Each test starts the main window from reset settings and opens the settings window from its menu item.
    /// </summary>
    public class SettingWindowTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "temper-" + Guid.NewGuid().ToString("N"));
        private readonly TEMPer2 main;

        public SettingWindowTests()
        {
            Directory.CreateDirectory(dir);
            Settings.Default.Reset();
            Settings.Default.sPath = dir;
            Settings.Default.Save();
            TEMPer2.Cal = TEMPer2.color = TEMPer2.language = TEMPer2.set = false;
            main = new TEMPer2();
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            Settings.Default.Reset();
            Directory.Delete(dir, true);
        }

        private TEMPer_Setting Open()
        {
            main.MainMenuStrip.Items[0].PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<TEMPer_Setting>().LastOrDefault(f => f.Visible);
        }

        private static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs act; each modal window it opens is answered by answer (default: closed), and its text is returned.
        /// </summary>
        private static List<string> Answer(Action act, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    if (answer != null && text == null)
                        answer(f);
                    else
                        f.Close();
                }
            };
            timer.Start();
            try
            {
                act();
            }
            finally
            {
                timer.Stop();
            }
            return seen;
        }

        [Fact]
        public void MenuItemOpensSettingsWithSavedValues()
        {
            Settings.Default.maxAlart = 30.5;
            Settings.Default.minAlart = -2;
            Settings.Default.isCF = false;
            Settings.Default.radioCheked = 0;
            Settings.Default.filetype = ".csv";
            Settings.Default.utils = 1;
            Settings.Default.Save();

            TEMPer_Setting form = Open();

            Assert.Same(main, form.MdiParent);
            Assert.Equal("30.5", Find<TextBox>(form, "tBx_setMaxAlart").Text);
            Assert.Equal("-2", Find<TextBox>(form, "tBx_setMinAlart").Text);
            Assert.True(Find<RadioButton>(form, "radioButton_Fahrenheit").Checked);
            Assert.True(Find<RadioButton>(form, "radioButton_cvs").Checked);
            Assert.True(Find<RadioButton>(form, "rdlan2").Checked);
            Assert.Empty(Directory.GetFiles(dir));

            main.MainMenuStrip.Items[0].PerformClick();
            Assert.Single(main.MdiChildren.OfType<TEMPer_Setting>());
            form.Close();
            Assert.False(TEMPer2.set);
            Assert.NotNull(Open());
        }
    }
}
