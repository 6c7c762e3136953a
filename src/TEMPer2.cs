/*
 * Builds the main MDI window: a single menu item that opens the settings window, and a child curve
 * window with a temperature chart above a humidity chart. The static flags are shared with the
 * settings window: set allows only one settings window at a time and is cleared when it closes.
 * createfilename starts an empty data file named by the current time, and changelanguage retitles
 * the menu item and the curve window from the saved language.
 */
using System;
using System.IO;
using System.Windows.Forms;
using TEMPerV21.ClassModle;
using TEMPerV21.Properties;

namespace TEMPerV21
{
    /// <summary>
    /// 主窗体: 曲线窗口和设置窗口都是它的 MDI 子窗体
    /// </summary>
    public class TEMPer2 : Form
    {
        public static bool Cal = false;
        public static bool color = false;
        public static bool language = false;
        public static bool set = false;

        /// <summary>外部校准温度</summary>
        public double xiaozhuntemp = 0;
        /// <summary>
        /// Copied from the settings once at construction, so a later change to filetype shows here
        /// only when this field is assigned as well.
        /// </summary>
        public string fileTypes = Settings.Default.filetype;
        /// <summary>设备类型, 2 只有一个校准值</summary>
        public int type = 0;
        /// <summary>曲线窗口: Controls[0] 温度曲线, Controls[1] 湿度曲线</summary>
        public Form curvedata;
        public TEMPer_Setting temperset = null;

        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuSetting;

        public TEMPer2()
        {
            menuStrip1 = new MenuStrip();
            menuSetting = new ToolStripMenuItem();
            menuSetting.Name = "menuSetting";
            menuSetting.Click += new EventHandler(menuSetting_Click);
            menuStrip1.Items.Add(menuSetting);
            Controls.Add(menuStrip1);
            MainMenuStrip = menuStrip1;
            IsMdiContainer = true;
            ClientSize = new System.Drawing.Size(800, 560);
            Text = "TEMPer2" + GlobalV.Version;

            curvedata = new Form();
            // The argument is the number of series: two for the temperature chart, one for the
            // humidity chart.
            AxTeeChart.AxTChart tem = new AxTeeChart.AxTChart(2);
            AxTeeChart.AxTChart hum = new AxTeeChart.AxTChart(1);
            tem.Dock = DockStyle.Top;
            tem.Height = 200;
            hum.Dock = DockStyle.Fill;
            // Added in this order so that Controls[0] is the temperature chart and Controls[1] the
            // humidity chart.
            curvedata.Controls.Add(tem);
            curvedata.Controls.Add(hum);
            curvedata.MdiParent = this;
            // Must come after curvedata is created, because changelanguage sets its title.
            changelanguage();
            curvedata.Show();
        }

        private void menuSetting_Click(object sender, EventArgs e)
        {
            // While a settings window is open, set stays true and further clicks do nothing.
            if (!set)
            {
                set = true;
                TEMPer_Setting setting = new TEMPer_Setting();
                setting.temper2 = this;
                setting.MdiParent = this;
                setting.Show();
            }
        }

        /// <summary>
        /// 新建数据文件, 以当前时间命名
        /// </summary>
        public void createfilename()
        {
            // Example: with fileTypes ".csv" the name is 14 digits of local time followed by
            // ".csv".
            string name = DateTime.Now.ToString("yyyyMMddHHmmss") + fileTypes;
            File.Create(Path.Combine(Settings.Default.sPath, name)).Close();
        }

        /// <summary>
        /// 主窗体的文字随语言切换
        /// </summary>
        public void changelanguage()
        {
            // Only 1 means English; 0 and any other value give Chinese, as in Main.
            if (Settings.Default.utils == 1)
            {
                menuSetting.Text = "Setting";
                curvedata.Text = "Curve";
            }
            else
            {
                menuSetting.Text = "设置";
                curvedata.Text = "曲线";
            }
        }
    }
}
