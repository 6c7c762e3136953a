/*
 * Drives the settings window through the main window the way a user would. Before each test the
 * saved settings are reset, the data folder is pointed at a fresh temp directory, the static flags
 * are cleared and a new main window is opened. Each test then clicks the menu item, fills controls
 * and presses buttons. Message boxes and dialogs are caught by a WinForms timer that records their
 * text and closes or answers them. Frames written through EvleNo are captured by redirecting
 * Console output. Tests run one at a time because they share Settings.Default, the static flags
 * and the console.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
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
        /// <summary>
        /// A new GUID per test instance gives each test its own folder, so files one test creates
        /// never show up in another test's Directory.GetFiles.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "temper-" + Guid.NewGuid().ToString("N"));
        private readonly TEMPer2 main;

        public SettingWindowTests()
        {
            Directory.CreateDirectory(dir);
            // Reset brings back the defaults, then sPath and Save make the settings window read a
            // known state and send its data files into dir rather than the working directory.
            Settings.Default.Reset();
            Settings.Default.sPath = dir;
            Settings.Default.Save();
            // These flags are static and outlive each main window; a set left true by an earlier
            // test would make the menu click open nothing.
            TEMPer2.Cal = TEMPer2.color = TEMPer2.language = TEMPer2.set = false;
            main = new TEMPer2();
            // Show creates the window handle, which the MDI children and menu clicks need.
            main.Show();
        }

        public void Dispose()
        {
            main.Close();
            main.Dispose();
            Settings.Default.Reset();
            // The recursive delete also removes the data files and registry folder a test created
            // inside dir.
            Directory.Delete(dir, true);
        }

        /// <summary>
        /// Clicks the first menu item and returns the last visible settings child, or null when the
        /// click opened none, as happens while set is still true.
        /// </summary>
        private TEMPer_Setting Open()
        {
            main.MainMenuStrip.Items[0].PerformClick();
            // Lets pending window messages run so the new child has been shown before it is looked
            // up.
            Application.DoEvents();
            return main.MdiChildren.OfType<TEMPer_Setting>().LastOrDefault(f => f.Visible);
        }

        /// <summary>
        /// Finds a control of the settings window and, as a user would, brings its tab to the front.
        /// </summary>
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches the nested control tree; Single throws unless exactly one control has the
            // name.
            Control c = form.Controls.Find(name, true).Single();
            // Walks up to the form and selects each enclosing tab page, innermost first, so
            // controls on nested tabs also become reachable.
            for (Control p = c; p != null; p = p.Parent)
                if (p is TabPage)
                    ((TabControl)p.Parent).SelectedTab = (TabPage)p;
            return (T)c;
        }

        private static T Field<T>(object owner, string name)
        {
            // NonPublic with Instance finds the window's private dialog fields; if the name is
            // absent, GetField returns null and the call fails with NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Runs act; each modal window it opens is answered by answer (default: closed), and its text is returned.
        /// </summary>
        private static List<string> Answer(Action act, Action<Form> answer = null)
        {
            List<string> seen = new List<string>();
            // A WinForms timer ticks on the UI thread even inside the modal loop that ShowDialog
            // or MessageBox runs, so it can reach the window while act is still blocked.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // ToList copies the modal windows first, because closing one changes
                // Application.OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    // A form carrying a msgbox_text field counts as a message box: that field's
                    // text is recorded and the box is always closed, even when answer is given.
                    // Other modal forms record their title and are passed to answer.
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
                // act runs on this thread, and any modal window it opens pumps messages, which is
                // what lets the timer fire.
                act();
            }
            finally
            {
                // Stopping in finally keeps the timer from touching windows after act ends, even
                // when act throws.
                timer.Stop();
            }
            return seen;
        }

        private static IEnumerable<Control> All(Control parent)
        {
            // Depth-first: each control comes before its own children, so the whole tree of a
            // dialog is searched.
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// Answers a dialog window as a user would: clicks its button with the given text.
        /// </summary>
        private static Action<Form> Press(string text)
        {
            // Removing "&" lets mnemonic captions such as "&OK" match "OK"; First throws if no
            // button carries the text.
            return f => All(f).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        [Fact]
        public void MenuItemOpensSettingsWithSavedValues()
        {
            // Saved before Open, so the settings window loads these values when it is created.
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
            Assert.True(Find<RadioButton>(form, "radioButton_csv").Checked);
            Assert.True(Find<RadioButton>(form, "rdlan2").Checked);
            // Opening the window must not start a data file.
            Assert.Empty(Directory.GetFiles(dir));

            // A second click while the window is open adds no child, because set is still true.
            main.MainMenuStrip.Items[0].PerformClick();
            Assert.Single(main.MdiChildren.OfType<TEMPer_Setting>());
            form.Close();
            // Closing the window clears set, so the menu can open a settings window again.
            Assert.False(TEMPer2.set);
            Assert.NotNull(Open());
        }

        [Fact]
        public void DataFolderIsChosenAndEmptyChoiceKeepsIt()
        {
            TEMPer_Setting form = Open();
            FolderBrowserDialog dialog = Field<FolderBrowserDialog>(form, "folderBrowserDialog1");
            string chosen = Directory.CreateDirectory(Path.Combine(dir, "data")).FullName;
            // SelectedPath is set in advance, and pressing OK in the folder dialog returns it as
            // the choice.
            dialog.SelectedPath = chosen;

            Answer(Find<Button>(form, "btn_selectFileName").PerformClick, Press("OK"));
            Assert.Equal(chosen, Find<TextBox>(form, "tBx_fileName").Text);
            Assert.Equal(chosen, Settings.Default.sPath);

            // Pressing Cancel, here with an empty path, must leave the saved folder unchanged.
            dialog.SelectedPath = "";
            Answer(Find<Button>(form, "btn_selectFileName").PerformClick, Press("Cancel"));
            Assert.Equal(chosen, Settings.Default.sPath);
        }

        [Fact]
        public void FileNumbersAreSavedOnlyWhenAllAreWholeNumbersAboveZero()
        {
            TEMPer_Setting form = Open();
            Button save = Find<Button>(form, "btn_savefilenumber");
            Find<TextBox>(form, "tbx_filesizenumber").Text = "10";
            Find<TextBox>(form, "textBox_invalTime").Text = "2";
            Find<TextBox>(form, "txtSizeNum").Text = "50";
            // The three boxes are saved together, and a success box is the only message shown.
            Assert.Equal(new[] { "成功!" }, Answer(save.PerformClick));
            Assert.Equal(new[] { 10, 2, 50 }, new[] { Settings.Default.filesizenumber, Settings.Default.invaulTime, Settings.Default.CurveSizeNum });

            Find<TextBox>(form, "tbx_filesizenumber").Text = "20";
            // Trace of the rejections: "-1" fails the above-zero check, "0.5" and "abc" fail as
            // not whole numbers, and an empty first box reports an invalid number even though
            // "abc" is still in the second box. An empty box is therefore reported before the
            // content of the other boxes.
            Find<TextBox>(form, "textBox_invalTime").Text = "-1";
            Assert.Equal(new[] { "这个数字必须大于0。" }, Answer(save.PerformClick));
            Find<TextBox>(form, "textBox_invalTime").Text = "0.5";
            Assert.Equal(new[] { "请检查您的输入内容。" }, Answer(save.PerformClick));
            Find<TextBox>(form, "textBox_invalTime").Text = "abc";
            Assert.Equal(new[] { "请检查您的输入内容。" }, Answer(save.PerformClick));
            Find<TextBox>(form, "tbx_filesizenumber").Text = "";
            Assert.Equal(new[] { "请输入一个合法的数字。" }, Answer(save.PerformClick));
            // After every rejection the values saved by the first press, 10, 2 and 50, are
            // unchanged.
            Assert.Equal(new[] { 10, 2, 50 }, new[] { Settings.Default.filesizenumber, Settings.Default.invaulTime, Settings.Default.CurveSizeNum });
        }

        [Fact]
        public void ChoosingTheOtherFormatStartsANewDataFile()
        {
            TEMPer_Setting form = Open();
            // One click changes filetype, radioCheked and main.fileTypes together and creates
            // exactly one new data file in dir.
            Find<RadioButton>(form, "radioButton_csv").PerformClick();

            Assert.Equal(".csv", Settings.Default.filetype);
            Assert.Equal(0, Settings.Default.radioCheked);
            Assert.Equal(".csv", main.fileTypes);
            string file = Directory.GetFiles(dir).Single();
            Assert.Equal(".csv", Path.GetExtension(file));
            // The new file has the chosen extension and is empty.
            Assert.Equal(0, new FileInfo(file).Length);
        }

        [Fact]
        public void AlarmLimitsAreSavedOnlyWhenUpperIsAboveLower()
        {
            TEMPer_Setting form = Open();
            Button ok = Find<Button>(form, "btn_setting_OK");
            Find<TextBox>(form, "tBx_setMaxAlart").Text = "35.5";
            Find<TextBox>(form, "tBx_setMinAlart").Text = "-5";
            // radbtn1 turns the alarm on, and the OK press saves that together with the limits.
            Find<RadioButton>(form, "radbtn1").PerformClick();
            Assert.Equal(new[] { "成功!" }, Answer(ok.PerformClick));
            Assert.Equal(35.5, Settings.Default.maxAlart);
            Assert.Equal(-5, Settings.Default.minAlart);
            Assert.True(Settings.Default.IsStartAlart);

            // Choosing radbtn2 alone saves nothing; the later OK presses fail, so IsStartAlart
            // stays true.
            Find<RadioButton>(form, "radbtn2").PerformClick();
            Find<TextBox>(form, "tBx_setMaxAlart").Text = "-5";
            // An upper value equal to the lower one (-5 and -5) is rejected: the upper must be
            // strictly greater.
            Assert.Equal(new[] { "上限值必须大于下限值。" }, Answer(ok.PerformClick));
            Find<TextBox>(form, "tBx_setMaxAlart").Text = "3x";
            // "3x" is not a number, so the input-check message is shown instead of the limit
            // comparison.
            Assert.Equal(new[] { "请检查您的输入内容。" }, Answer(ok.PerformClick));
            Assert.Equal(35.5, Settings.Default.maxAlart);
            Assert.Equal(-5, Settings.Default.minAlart);
            Assert.True(Settings.Default.IsStartAlart);
        }

        [Fact]
        public void AlarmSoundIsChosen()
        {
            TEMPer_Setting form = Open();
            string sound = Path.Combine(dir, "alarm.wav");
            File.WriteAllText(sound, "");
            Field<OpenFileDialog>(form, "openFileDialog1").FileName = sound;

            // The dialog's FileName is preset, so pressing Open returns that file as the choice.
            Answer(Find<Button>(form, "btnChoose").PerformClick, Press("Open"));

            Assert.Equal(sound, Find<TextBox>(form, "txtSound").Text);
            Assert.Equal(sound, Settings.Default.MusicUrl);

            // A different preset file followed by Cancel must keep the sound chosen before.
            Field<OpenFileDialog>(form, "openFileDialog1").FileName = Path.Combine(dir, "other.wav");
            Answer(Find<Button>(form, "btnChoose").PerformClick, Press("Cancel"));
            Assert.Equal(sound, Find<TextBox>(form, "txtSound").Text);
            Assert.Equal(sound, Settings.Default.MusicUrl);
        }

        /// <summary>
        /// Runs act and returns the frames the device stand-in printed.
        /// </summary>
        private static string[] Sent(Action act, List<string> messages)
        {
            // Console.Out is restored in finally, so a failing act cannot leave later output
            // captured.
            TextWriter console = Console.Out;
            StringWriter frames = new StringWriter();
            Console.SetOut(frames);
            try
            {
                // AddRange adds the messages to the caller's list, so one list can collect
                // messages across several calls.
                messages.AddRange(Answer(act));
            }
            finally
            {
                Console.SetOut(console);
            }
            // Each frame is one WriteLine; RemoveEmptyEntries drops the empty piece after the last
            // newline.
            return frames.ToString().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void CalibrationIsSentToTheDeviceAndSaved()
        {
            // Set before the window is opened.
            main.xiaozhuntemp = -1;
            TEMPer_Setting form = Open();
            List<string> messages = new List<string>();
            Find<TextBox>(form, "tbx_calibration").Text = "-1.5";

            string[] frames = Sent(Find<Button>(form, "btn_applyCalibration").PerformClick, messages);

            // Two frames are expected, in this order, and compared byte for byte as the printed
            // hex text.
            Assert.Equal(new[] { "00 01 85 DD 01 01 00 00 00", "00 01 81 55 01 E8 F0 00 00" }, frames);
            Assert.Equal(-1.5, Settings.Default.TCalibration);
            Assert.True(TEMPer2.Cal);
            // This success text ends with a full-width exclamation mark, unlike the "成功!" of the
            // other saves, and must match exactly.
            Assert.Equal(new[] { "设置成功！" }, messages);
        }

        [Fact]
        public void CalibrationOutOfRangeOrNoNumberSendsNothing()
        {
            TEMPer_Setting form = Open();
            List<string> messages = new List<string>();
            // 9 and -8.1 fall outside -8 < x < 8, and "abc" is not a number; none of them may
            // write a frame.
            foreach (string text in new[] { "9", "-8.1", "abc" })
            {
                Find<TextBox>(form, "tbx_calibration").Text = text;
                Assert.Empty(Sent(Find<Button>(form, "btn_applyCalibration").PerformClick, messages));
            }
            // The shared list shows one message per attempt, in order.
            Assert.Equal(new[] { "输入的数字必须在 -8<x< 8之间", "输入的数字必须在 -8<x< 8之间", "请输入一个合法的数字。" }, messages);
            // TCalibration keeps its default of 0, and Cal stays false.
            Assert.Equal(0, Settings.Default.TCalibration);
            Assert.False(TEMPer2.Cal);
        }

        [Fact]
        public void OuterCalibrationSendsItWithTheSavedOffset()
        {
            // The saved calibration is set before Open; after sending it must still be 0.5.
            Settings.Default.TCalibration = 0.5;
            TEMPer_Setting form = Open();
            List<string> messages = new List<string>();
            Find<TextBox>(form, "txtouter").Text = "2.5";

            string[] frames = Sent(Find<Button>(form, "btnchang").PerformClick, messages);

            // Only the last frame written is checked.
            Assert.Equal("00 01 81 55 01 08 28 00 00", frames.Last());
            Assert.Equal(2.5, main.xiaozhuntemp);
            Assert.Equal(0.5, Settings.Default.TCalibration);

            // An empty entry writes no frame, reports an invalid number and keeps the previous
            // value of 2.5.
            Find<TextBox>(form, "txtouter").Text = "";
            Assert.Empty(Sent(Find<Button>(form, "btnchang").PerformClick, messages));
            Assert.Equal("请输入一个合法的数字。", messages.Last());
            Assert.Equal(2.5, main.xiaozhuntemp);
        }

        [Fact]
        public void TypeTwoDeviceShowsOneCalibrationValue()
        {
            // Set before Open, so the window is built for a device of type 2.
            main.type = 2;
            TEMPer_Setting form = Open();

            // With type 2 the window shows one calibration label and hides the outer-calibration
            // label, box and button.
            Assert.Equal("校准值:", Find<Label>(form, "lbValue").Text);
            Assert.False(Find<Label>(form, "label1").Visible);
            Assert.False(Find<TextBox>(form, "txtouter").Visible);
            Assert.False(Find<Button>(form, "btnchang").Visible);
        }

        [Fact]
        public void UnitChangeIsSavedAndClearsTheCurves()
        {
            TEMPer_Setting form = Open();
            // The indices follow the order in which the TEMPer2 constructor added the charts.
            AxTeeChart.AxTChart tem = (AxTeeChart.AxTChart)main.curvedata.Controls[0];
            AxTeeChart.AxTChart hum = (AxTeeChart.AxTChart)main.curvedata.Controls[1];
            // One point is added to each chart so that clearing can be observed.
            tem.Series(0).Add(21.5);
            hum.Series(0).Add(40);

            Find<RadioButton>(form, "radioButton_Fahrenheit").PerformClick();

            // Switching the unit saves isCF as false and empties both curves.
            Assert.False(Settings.Default.isCF);
            Assert.Empty(tem.Series(0));
            Assert.Empty(hum.Series(0));
        }

        [Fact]
        public void ColourIsChosenFromButtonAndBox()
        {
            TEMPer_Setting form = Open();
            ColorDialog dialog = Field<ColorDialog>(form, "colorDialog1");
            foreach (string name in new[] { "btnColorS", "txtColor" })
            {
                // color is cleared on each pass, so the second pass shows that the box also sets
                // it.
                TEMPer2.color = false;
                Color chosen = name == "txtColor" ? Color.Red : Color.Blue;
                dialog.Color = chosen;
                Control c = Find<Control>(form, name);
                // OnClick is protected, so it is invoked by reflection; it raises the same Click
                // handlers for the button and the TextBox, which has no PerformClick.
                Answer(() => c.GetType().GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty }), Press("OK"));

                // Colours are compared with ToArgb, because Color equality also compares names,
                // and a named colour differs from one built from the same ARGB value.
                Assert.Equal(chosen.ToArgb(), Settings.Default.backcolor.ToArgb());
                Assert.Equal(chosen.ToArgb(), Find<TextBox>(form, "txtColor").BackColor.ToArgb());
                Assert.Equal(chosen.ToArgb(), form.BackColor.ToArgb());
                Assert.True(TEMPer2.color);
            }
        }

        [Fact]
        public void LanguageSwitchesBackAndForth()
        {
            TEMPer_Setting form = Open();

            Find<RadioButton>(form, "rdlan2").PerformClick();
            Assert.Equal(1, Settings.Default.utils);
            // After the switch the settings window, its tab pages and the main window's menu all
            // show English texts.
            Assert.Equal("Data File", Find<TabPage>(form, "tabPage1").Text);
            Assert.Equal("Setting", form.Text);
            Assert.Equal("Outer Calibration value:", Find<Label>(form, "label1").Text);
            // label1 moves with the language: (6, 103) in English and (6, 110) in Chinese.
            Assert.Equal(new Point(6, 103), Find<Label>(form, "label1").Location);
            Assert.Equal("Setting", main.MainMenuStrip.Items[0].Text);
            // The main title still ends with the version text from GlobalV.
            Assert.Equal("TEMPer2 V2.1", main.Text);
            // The curve window is hidden after the switch.
            Assert.False(main.curvedata.Visible);
            Assert.True(TEMPer2.language);
            // The settings window records itself in main.temperset.
            Assert.Same(form, main.temperset);

            Find<RadioButton>(form, "rdlan1").PerformClick();
            Assert.Equal(0, Settings.Default.utils);
            Assert.Equal("数据文件", Find<TabPage>(form, "tabPage1").Text);
            Assert.Equal("外部温度校准:", Find<Label>(form, "label1").Text);
            Assert.Equal(new Point(6, 110), Find<Label>(form, "label1").Location);
            Assert.Equal("设置", main.MainMenuStrip.Items[0].Text);
        }

        [Fact]
        public void StartWithTheSystemWritesAndDeletesTheRunValue()
        {
            // MONO_REGISTRY_PATH points Mono's file-based registry into dir, so the Run value
            // written under LocalMachine lands in the temp folder and is deleted with it.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(dir, "registry"));
            string exe = Application.ExecutablePath;
            // The value name is the text after the last backslash; with no backslash, LastIndexOf
            // returns -1 and the whole path is used.
            string name = exe.Substring(exe.LastIndexOf(@"\") + 1);
            TEMPer_Setting form = Open();

            // Setting Checked directly raises CheckedChanged, just as a user's click would.
            Find<CheckBox>(form, "checkBox1").Checked = true;
            Assert.True(Settings.Default.systemStar);
            // The Run value, named after the executable file, must hold the full executable path.
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                Assert.Equal(exe, run.GetValue(name));

            // Unchecking removes the Run value and saves systemStar as false.
            Find<CheckBox>(form, "checkBox1").Checked = false;
            Assert.False(Settings.Default.systemStar);
            using (RegistryKey run = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run"))
                Assert.Null(run.GetValue(name));
        }
    }
}
