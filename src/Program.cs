/*
 * Starts the program: picks the UI culture from the saved language setting before any window is
 * built, so resources load in that language, then runs the main window until it closes.
 */
using System;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using TEMPerV21.Properties;

namespace TEMPerV21
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // 按保存的语言启动: 1 为英文, 其他为中文
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.utils == 1 ? "en-US" : "zh-CHS");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new TEMPer2());
        }
    }
}
