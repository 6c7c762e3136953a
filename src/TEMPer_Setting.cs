/*
 * Settings window for temperature readings: Load copies stored values from Settings.Default into
 * the controls, and most handlers validate their input, write it back to Settings.Default and call
 * Save at once. The form works on a TEMPer2 object held in temper2, which must be assigned before
 * Load. Handlers push the file type, language, window title and calibration results into it, and
 * clear its charts when the unit changes. The flags isload, load and skipLanguageSwitch make the
 * first event that Load raises through the radios do nothing, so only later user clicks act.
 * Calibration writes two frames to a USB device through EvleNo and checks a status byte in each
 * reply.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TEMPerV1._0.ClassModle;
using TEMPerV21.ClassModle;
using TEMPerV21.Properties;

namespace TEMPerV21
{
    /// <summary>
    /// Must be shown as an MDI child, because the language handlers call CloseForm, which reads
    /// MdiParent. temper2 must be set by the creator before the form loads.
    /// </summary>
    public class TEMPer_Setting : Form
    {
        /// <summary>
        /// Radio code written to Settings.Default.radioCheked: 0 for .csv and 1 for .txt.
        /// initSetting reads it back, where 1 checks the txt button and any other value checks the
        /// csv one.
        /// </summary>
        private int statusRadioCheked;
        /// <summary>
        /// Its jugeNumber result decides which error message the save and alarm handlers show; only
        /// the return values 0 and 1 are tested.
        /// </summary>
        private EvleNoHelp helps = new EvleNoHelp();
        /// <summary>
        /// Load reads temper2.xiaozhuntemp and BindLabel reads temper2.type, so this must be
        /// non-null before the form is shown, or Load throws.
        /// </summary>
        public TEMPer2 temper2 = null;
        private int skipLanguageSwitch = 0;
        /// <summary>
        /// Read from Settings.Default when the form is constructed, shown by initSetting and
        /// replaced when a folder is picked.
        /// </summary>
        private string sFolder = Settings.Default.sPath;
        /// <summary>
        /// Becomes ".csv" or ".txt" on a user choice and is copied to temper2.fileTypes and to
        /// Settings.Default.filetype.
        /// </summary>
        private string fileTypes = Settings.Default.filetype;
        /// <summary>
        /// True until the first file-type radio event, which initSetting causes during Load. That
        /// event only clears the flag, so loading the stored choice neither rewrites settings nor
        /// calls temper2.createfilename.
        /// </summary>
        public bool isload = true;
        /// <summary>
        /// True means Celsius, matching Settings.Default.isCF.
        /// </summary>
        private bool isCF = false;
        /// <summary>
        /// Lets ClearCurre ignore its first call, the one checkCF triggers during Load, so opening
        /// the form keeps the plotted curves.
        /// </summary>
        private bool load = true;

        /// <summary>
        /// InitializeComponent builds and wires the controls; stored values appear only when Load
        /// runs.
        /// </summary>
        public TEMPer_Setting()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills every page from Settings.Default. The order matters: initSetting runs while isload
        /// is true, checkedLanguage while skipLanguageSwitch is 1, and checkCF while load is true,
        /// so the events these raise are swallowed instead of being treated as user changes.
        /// </summary>
        private void TEMPer_Setting_Load(object sender, EventArgs e)
        {
            // 1 makes the language handler that checkedLanguage triggers during Load skip the
            // switch. That handler then resets it to 0, so later clicks take effect.
            skipLanguageSwitch = 1;

            initSetting(sFolder);

            // Shows the outer calibration value kept on temper2 with two decimals, so 1.5 appears
            // as "1.50". temper2 must already be set at this point.
            txtouter.Text = temper2.xiaozhuntemp.ToString("F2");
            tbx_calibration.Text = Settings.Default.TCalibration.ToString("F2");
            txtColor.BackColor = Settings.Default.backcolor;
            tBx_setMaxAlart.Text = Settings.Default.maxAlart.ToString();
            tBx_setMinAlart.Text = Settings.Default.minAlart.ToString();
            tBx_fileName.Text = Settings.Default.sPath;
            txt_backcolor.BackColor = Settings.Default.backcolor;

            tbx_filesizenumber.Text = Settings.Default.filesizenumber.ToString();
            textBox_invalTime.Text = Settings.Default.invaulTime.ToString();
            // When the box starts unchecked, setting it to true raises checkBox1_CheckedChanged.
            // That handler saves the flag again and rewrites the Run registry entry on each load.
            checkBox1.Checked = Settings.Default.systemStar;
            txtSizeNum.Text = Settings.Default.CurveSizeNum.ToString();
            txtSound.Text = Settings.Default.MusicUrl;
            // radbtn1 and radbtn2 have no handlers, so the alarm on/off choice is saved only when
            // btn_setting_OK is pressed.
            if (Settings.Default.IsStartAlart)
            {
                radbtn1.Checked = true;
            }
            else
            {
                radbtn2.Checked = true;
            }
            // 根据配置文件标识选择语言
            checkedLanguage();
            checkCF();

            // Runs last so that, for a type 2 device, the outer calibration controls are hidden
            // and lbValue is relabelled in the loaded language.
            BindLabel();
        }
        /// <summary>
        /// 标签说明
        /// </summary>
        public void BindLabel()
        {
            // Only temper2.type 2 changes anything. lbValue gets Chinese text when utils is 0 and
            // English otherwise, and the outer-value label, its box and btnchang are hidden,
            // leaving the offset box and its button. Other types keep the designer layout.
            if (temper2.type == 2)
            {
                if (Settings.Default.utils == 0)
                    lbValue.Text = "校准值:";
                else
                    lbValue.Text = "Calibration Value:";
                label1.Visible = false;
                txtouter.Visible = false;
                btnchang.Visible = false;
            }
        }

        /// <summary>
        /// 选择数据保存的目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_selectFileName_Click(object sender, EventArgs e)
        {
            folderBrowserDialog1.ShowDialog();
            // Any non-empty SelectedPath is shown, kept in sFolder and saved to
            // Settings.Default.sPath at once.
            if (folderBrowserDialog1.SelectedPath != "")
            {
                tBx_fileName.Text = folderBrowserDialog1.SelectedPath;
                sFolder = tBx_fileName.Text;
                Settings.Default.sPath = sFolder;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// 保存文件系数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_savefilenumber_Click(object sender, EventArgs e)
        {
            // All three boxes must parse as whole numbers greater than 0 before any of them is
            // saved. For example, "10", "5", "0" fails the > 0 test and nothing is stored. Text is
            // trimmed first, so " 10 " parses.
            int fileSize;
            int interval;
            int curvePoints;
            //判断输入的数字是否为整数
            if (int.TryParse(tbx_filesizenumber.Text.Trim(), out fileSize)
                && int.TryParse(textBox_invalTime.Text.Trim(), out interval)
                && int.TryParse(txtSizeNum.Text.Trim(), out curvePoints))
            {
                if (fileSize > 0 && interval > 0 && curvePoints > 0)
                {
                    Settings.Default.filesizenumber = fileSize;
                    Settings.Default.invaulTime = interval;
                    Settings.Default.CurveSizeNum = curvePoints;
                    Settings.Default.Save();
                }
                else
                {
                    if (Settings.Default.utils == 1)
                    {
                        MessageBox.Show("The number must be greater than 0 .");
                    }
                    else
                    {
                        MessageBox.Show("这个数字必须大于0。");
                    }
                    return;
                }
            }
            else
            {
                // Reached when any box fails int parsing, for example "2.5". Only the first two
                // boxes go to jugeNumber. When it returns 1 for both, the "enter a number" message
                // is shown; otherwise the "check your input" one is.
                if (helps.jugeNumber(tbx_filesizenumber.Text) == 1
                    && helps.jugeNumber(textBox_invalTime.Text) == 1)
                {
                    if (Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Please enter a number.");
                    }
                    else
                    {
                        MessageBox.Show("请输入一个合法的数字。");
                    }
                    return;
                }

                if (Settings.Default.utils == 1)
                {
                    MessageBox.Show("Please check your enter.");
                }
                else
                {
                    MessageBox.Show("请检查您的输入内容。");
                }
                return;
            }
            // Reached only after the save, because every rejecting branch returns.
            if (Settings.Default.utils == 1)
            {
                MessageBox.Show("Success!");
            }
            else
            {
                MessageBox.Show("成功!");
            }
        }

        /// <summary>
        /// 加载时显示初始化数据
        /// </summary>
        /// <param name="sfilename"></param>
        public void initSetting(string sfilename)
        {
            // Sets the directory box and checks one file-type radio. radioCheked 1 gives .txt and
            // anything else gives .csv, so an unset or unexpected value falls back to CSV.
            tBx_fileName.Text = sfilename;
            if (Settings.Default.radioCheked == 1)
            {
                radioButton_txt.Checked = true;
            }
            else
            {
                radioButton_csv.Checked = true;
            }

        }

        /// <summary>
        /// Fires for both checking and unchecking, and only the checked side acts. After Load,
        /// choosing CSV records code 0 and ".csv" in the settings and on temper2, then calls
        /// temper2.createfilename.
        /// </summary>
        private void radioButton_csv_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_csv.Checked)
            {
                if (isload)
                {
                    isload = false;
                }
                else
                {
                    fileTypes = ".csv";
                    temper2.fileTypes = fileTypes;
                    statusRadioCheked = 0;
                    Settings.Default.radioCheked = statusRadioCheked;
                    Settings.Default.filetype = fileTypes;
                    Settings.Default.Save();
                    temper2.createfilename();
                }
            }
        }

        /// <summary>
        /// Same flow as the CSV handler, with code 1 and ".txt". The two handlers share isload, so
        /// only the very first event of either button is skipped.
        /// </summary>
        private void radioButton_txt_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_txt.Checked)
            {
                if (isload)
                {
                    isload = false;
                }
                else
                {
                    fileTypes = ".txt";
                    temper2.fileTypes = fileTypes;
                    statusRadioCheked = 1;
                    Settings.Default.radioCheked = statusRadioCheked;
                    Settings.Default.filetype = fileTypes;
                    Settings.Default.Save();
                    temper2.createfilename();
                }
            }
        }

        private void btn_setting_OK_Click(object sender, EventArgs e)
        {
            // TryParse leaves 0 on failure, so these values matter only on the branch where
            // jugeNumber returned 0 for both boxes.
            double maxAlartNumber;
            double minAlartNumber;
            double.TryParse(tBx_setMaxAlart.Text, out maxAlartNumber);
            double.TryParse(tBx_setMinAlart.Text, out minAlartNumber);
            //判断输入是否符合要求
            if (helps.jugeNumber(tBx_setMaxAlart.Text) == 0
                && helps.jugeNumber(tBx_setMinAlart.Text) == 0)
            {
                try
                {
                    // Boxes holding only whitespace count as empty.
                    if (tBx_setMaxAlart.Text.Trim() == "" || tBx_setMinAlart.Text.Trim() == "")
                    {
                        if (Settings.Default.utils == 1)
                        {
                            MessageBox.Show("You are not fill anything.");
                        }
                        else
                        {
                            MessageBox.Show("内容不能为空。");
                        }
                        return;
                    }
                    // The upper limit must be strictly greater: max 30 with min 30 is rejected,
                    // while max 30 with min 25 is accepted.
                    if (maxAlartNumber <= minAlartNumber)
                    {
                        if (Settings.Default.utils == 0)
                        {
                            MessageBox.Show("上限值必须大于下限值。");
                        }
                        else
                        {
                            MessageBox.Show("The TQS greater than HYST.");
                        }
                        return;
                    }
                    // The alarm on/off choice is saved together with the two limits.
                    if (radbtn1.Checked)
                    {
                        Settings.Default.IsStartAlart = true;
                    }
                    else
                    {
                        Settings.Default.IsStartAlart = false;
                    }
                    Settings.Default.maxAlart = maxAlartNumber;
                    Settings.Default.minAlart = minAlartNumber;
                    Settings.Default.Save();

                    if (Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Success!");
                    }
                    else
                    {
                        MessageBox.Show("成功!");
                    }
                }
                catch (Exception)
                { }
            }
            else
            {
                // Same message choice as on the file page: 1 from jugeNumber for both boxes gives
                // "enter a number", and any other mix gives "check your input".
                if (helps.jugeNumber(tBx_setMaxAlart.Text) == 1
                    && helps.jugeNumber(tBx_setMinAlart.Text) == 1)
                {
                    if (Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Please enter a number.");
                    }
                    else
                    {
                        MessageBox.Show("请输入一个合法的数字。");
                    }
                    return;
                }

                if (Settings.Default.utils == 1)
                {
                    MessageBox.Show("Please check your enter.");
                }
                else
                {
                    MessageBox.Show("请检查您的输入内容。");
                }
                return;
            }
        }
        /// <summary>
        /// 校准温度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_applyCalibration_Click(object sender, EventArgs e)
        {
            double result;
            // Stays 0 unless btnchang is used, so with Tag 0 the outer range test below always
            // passes.
            double outer = 0;
            // Both calibration buttons share this handler. Tag "0" (btn_applyCalibration) applies
            // the offset box, and Tag "1" (btnchang) applies the outer-value box.
            Button btn = (Button)sender;
            string inputStr = tbx_calibration.Text;
            if (tbx_calibration.Text != null)
            {
                //判断输入是否为数字, btnchang 还要判断外部校准值
                if (double.TryParse(inputStr, out result)
                    && (Convert.ToInt32(btn.Tag) == 0 || double.TryParse(txtouter.Text, out outer)))
                {
                    // The accepted range is -8 up to but not including 8, for the offset and, with
                    // btnchang, the outer value. At 0.0625 per step, -8 becomes -128, the lowest
                    // value a signed byte holds; 8 would become 128, the byte of -8.
                    if (result >= 8 || outer >= 8)
                    {
                        if (Settings.Default.utils == 1)
                        {
                            MessageBox.Show("The digit must between 8 and -8.");
                        }
                        else
                        {
                            MessageBox.Show("输入的数字必须在 -8<x< 8之间");
                        }
                        return;
                    }
                    else if (result < -8 || outer < -8)
                    {
                        if (Settings.Default.utils == 1)
                        {
                            MessageBox.Show("The digit must between 8 and -8.");
                        }
                        else
                        {
                            MessageBox.Show("输入的数字必须在 -8<x< 8之间");
                        }
                        return;
                    }
                    else
                    {
                        // The device is opened by these IDs on every click. Of SettingBuf, only
                        // byte 5 (the offset) and byte 6 (the outer value) are filled in below.
                        const int VENDOR_ID = 0x0C45;
                        const int PRODUCT_ID = 0x7401;

                        IntPtr DeviceHandle = EvleNo.OpenUSBDevice(VENDOR_ID, PRODUCT_ID);
                        byte[] InBuf = new byte[9];
                        byte[] OutBuf = { 0x00, 0x01, 0x85, 0xdd, 0x01, 0x01, 0x00, 0x00, 0x00 };
                        byte[] SettingBuf = { 0x00, 0x01, 0x81, 0x55, 0x01, 0x00, 0x00, 0x00, 0x00 };
                        UInt16 OutLength = EvleNo.GetOutputLength(DeviceHandle);
                        UInt16 InLength = EvleNo.GetInputLength(DeviceHandle);
                        UInt64 lpLengthRead = 0;
                        UInt64 lpLengthWrite = 0;

                        if (Convert.ToInt32(btn.Tag) == 0)
                        {
                            if (Convert.ToDouble(tbx_calibration.Text) < 0)
                            {
                                // Negative offsets go into the byte in two's complement form:
                                // divide by 0.0625, convert to a signed byte, then add 256 modulo
                                // 256. For example, -1.5 / 0.0625 = -24, and 256 - 24 = 232.
                                // Convert.ToSByte rounds fractional step counts to the nearest
                                // integer, so an offset such as -0.03 becomes 0 steps and byte 0.
                                SettingBuf[5] = Convert.ToByte((256 + Convert.ToSByte(Convert.ToDouble(tbx_calibration.Text) / 0.0625)) % 256);
                            }
                            else
                            {
                                // Positive offsets use the same 0.0625 step with no adjustment.
                                // For example, 0.5 / 0.0625 = 8. The limit below 8 keeps the byte
                                // under 128, so it is not read as a negative offset.
                                SettingBuf[5] = Convert.ToByte(Convert.ToDouble(tbx_calibration.Text) / 0.0625);
                            }
                            // Byte 6 comes from the outer value already stored on temper2, encoded
                            // like the offset. Applying only the offset therefore sends the
                            // existing outer value along with it.
                            double futemper = temper2.xiaozhuntemp;
                            if (futemper < 0)
                            {
                                SettingBuf[6] = Convert.ToByte((256 + Convert.ToSByte(futemper / 0.0625)) % 256);
                            }
                            else
                            {
                                SettingBuf[6] = Convert.ToByte(futemper / 0.0625);
                            }
                        }
                        else if (Convert.ToInt32(btn.Tag) == 1)
                        {
                            // With btnchang, the offset byte comes from the saved TCalibration,
                            // not from the offset box, and the new outer value comes from
                            // txtouter.
                            double tmp = Settings.Default.TCalibration;

                            if (Convert.ToDouble(txtouter.Text) < 0)
                            {
                                SettingBuf[6] = Convert.ToByte((256 + Convert.ToSByte(Convert.ToDouble(txtouter.Text) / 0.0625)) % 256);
                            }
                            else
                            {
                                SettingBuf[6] = Convert.ToByte(Convert.ToDouble(txtouter.Text) / 0.0625);
                            }

                            if (tmp < 0)
                            {
                                SettingBuf[5] = Convert.ToByte((256 + Convert.ToSByte(tmp / 0.0625)) % 256);
                            }
                            else
                            {
                                SettingBuf[5] = Convert.ToByte(tmp / 0.0625);
                            }
                        }

                        // Up to 10 handshake attempts, 100 ms apart, run on the UI thread, so a
                        // device that never answers blocks the form for at least a second before
                        // the failure message.
                        for (int j = 0; j < 10; j++)
                        {
                            EvleNo.WriteUSB(DeviceHandle, OutBuf, OutLength, ref lpLengthWrite);
                            System.Threading.Thread.Sleep(100);
                            EvleNo.ReadUSB(DeviceHandle, InBuf, InLength, ref lpLengthRead);
                            if (InBuf[4] == 0x55)
                            {
                                // The reply to the setting frame is checked the same way, with byte
                                // 4 cleared first so that the handshake's 0x55 does not count. The
                                // loop then ends on either result, so the setting frame is never
                                // retried.
                                EvleNo.WriteUSB(DeviceHandle, SettingBuf, OutLength, ref lpLengthWrite);
                                System.Threading.Thread.Sleep(100);
                                InBuf[4] = 0;
                                EvleNo.ReadUSB(DeviceHandle, InBuf, InLength, ref lpLengthRead);
                                if (InBuf[4] == 0x55)
                                {
                                    // On success, the static TEMPer2.Cal flag is raised and the
                                    // offset box is stored as TCalibration for both buttons. Only
                                    // btnchang also stores the outer value on temper2, where a
                                    // later offset apply reads it for byte 6.
                                    TEMPer2.Cal = true;
                                    Settings.Default.TCalibration = Convert.ToDouble(tbx_calibration.Text);
                                    Settings.Default.Save();
                                    if (Convert.ToInt32(btn.Tag) == 1)
                                    {
                                        //保存外部校准温度
                                        temper2.xiaozhuntemp = Convert.ToDouble(txtouter.Text);
                                    }

                                    if (Settings.Default.utils == 1)
                                    {
                                        MessageBox.Show("Set successfully!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("设置成功！");
                                    }
                                }
                                else
                                {
                                    if (Settings.Default.utils == 1)
                                    {
                                        MessageBox.Show("Setup failed!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("设置失败！");
                                    }
                                }
                                break;
                            }
                            else
                            {
                                // The failure message is shown once, on the tenth unanswered
                                // attempt.
                                if (j == 9)
                                {
                                    if (Settings.Default.utils == 1)
                                    {
                                        MessageBox.Show("Setup failed!");
                                    }
                                    else
                                    {
                                        MessageBox.Show("设置失败！");
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (Settings.Default.utils == 1)
                    {
                        MessageBox.Show("Please enter a number.");
                    }
                    else
                    {
                        MessageBox.Show("请输入一个合法的数字。");
                    }
                }

            }
            else
            {
                // This branch picks its language from the directory button caption instead of
                // Settings.Default.utils.
                if (btn_selectFileName.Text == "file directory")
                {
                    MessageBox.Show("please enter something.");
                }
                else
                {
                    MessageBox.Show("内容不能为空。");
                }
            }
        }

        /// <summary>
        /// Stores the chosen colour, tints the sample box and this form, and sets the static
        /// TEMPer2.color flag. A cancelled dialog changes nothing.
        /// </summary>
        private void btnColorS_Click(object sender, EventArgs e)
        {
            //选取颜色            
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtColor.BackColor = colorDialog1.Color;
                Settings.Default.backcolor = colorDialog1.Color;
                Settings.Default.Save();
                TEMPer2.color = true;
                this.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// 只是读开机的配置文件
        /// </summary>
        public  void checkCF()
        {
            // Checking one radio raises its CheckedChanged handler, which saves the same isCF
            // value back and calls ClearCurre. During Load, the load flag makes that ClearCurre
            // call do nothing.
            isCF = Settings.Default.isCF;
            try
            {
                if (isCF)
                {
                    radioButton_centigrade.Checked = true;
                    radioButton_Fahrenheit.Checked = false;

                }
                else
                {
                    radioButton_centigrade.Checked = false;
                    radioButton_Fahrenheit.Checked = true;
                }

            }
            catch (Exception)
            {
            }

        }

        /// <summary>
        /// 清除曲线数据
        /// </summary>
        public void ClearCurre()
        {
            // The first call only clears load; every later call empties all series of both charts
            // on temper2.curvedata.
            if (load)
            {
                load = false;
            }
            else
            {
                AxTeeChart.AxTChart tem = null;
                AxTeeChart.AxTChart hum = null;
                try
                {
                    
                    //获取父窗体对应实现接口,清除数据
                    // The curve form must hold the temperature chart at Controls[0] and the
                    // humidity chart at Controls[1]. Any other layout throws, and the catch below
                    // ignores it.
                    tem = (AxTeeChart.AxTChart)temper2.curvedata.Controls[0];
                    hum = (AxTeeChart.AxTChart)temper2.curvedata.Controls[1];
                    for (int i = 0; i < tem.SeriesCount; i++)
                    {
                        tem.Series(i).Clear();
                    }
                    for (int i = 0; i < hum.SeriesCount; i++)
                    {
                        hum.Series(i).Clear();
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 摄氏度切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_centigrade_CheckedChanged(object sender, EventArgs e)
        {
            // Checked means Celsius: isCF and the setting become true, and the plotted curves are
            // cleared.
            if (radioButton_centigrade.Checked)
            {
                isCF = true;
                Settings.Default.isCF = true;
                Settings.Default.Save();
                ClearCurre();
            }
        }

        /// <summary>
        /// 华氏度切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButton_Fahrenheit_CheckedChanged(object sender, EventArgs e)
        {
            // Stores false and clears the curves the same way. The event from the radio being
            // unchecked is ignored by the Checked test.
            if (radioButton_Fahrenheit.Checked)
            {
                isCF = false;
                Settings.Default.isCF = false;
                Settings.Default.Save();
                ClearCurre();
            }
        }

        /// <summary>
        /// Same steps as btnColorS_Click, reached by clicking the colour sample box.
        /// </summary>
        private void txtColor_Click(object sender, EventArgs e)
        {
            //选取颜色            
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                txtColor.BackColor = colorDialog1.Color;
                Settings.Default.backcolor = colorDialog1.Color;
                Settings.Default.Save();
                TEMPer2.color = true;
                this.BackColor = colorDialog1.Color;
            }
        }

        /// <summary>
        /// Chinese switch. It hides the other MDI children, stores utils 0 and re-localises this
        /// form with zh-CHS, then has temper2 change its language. It then resets label1's text and
        /// position, sets TEMPer2.language, reapplies BindLabel and retitles temper2: "TEMPer" for
        /// type 2, "TEMPer2" otherwise, each followed by GlobalV.Version.
        /// </summary>
        private void rdlan1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdlan1.Checked)
            {
                if (skipLanguageSwitch != 1)
                {
                    CloseForm();
                    Settings.Default.utils = 0;
                    Settings.Default.Save();
                    Liang.LanguageLibrary.SetLanguage.SetLang("zh-CHS", this, typeof(TEMPer_Setting));

                    temper2.changelanguage();

                    label1.Text = "外部温度校准:";
                    label1.Location = new Point(6, 110);
                    TEMPer2.language = true;
                    BindLabel();

                    if (temper2.type == 2)
                    {
                        temper2.Text = "TEMPer" + GlobalV.Version;
                    }
                    else
                    {
                        temper2.Text = "TEMPer2" + GlobalV.Version;
                    }
                }
                else
                {
                    skipLanguageSwitch = 0;
                }
            }
        }

        public void CloseForm()
        {
            // MdiParent must be set, or this throws. The other children are hidden, not closed,
            // and this form stays visible.
            Form[] c = this.MdiParent.MdiChildren;
            foreach (Form f in c)
            {
                if (f != this)
                    if (f != null)
                    {
                        f.Hide();  //隐藏时显示的是同一位置的子窗口
                    }
            }
        }

        /// <summary>
        /// English counterpart of rdlan1, using utils 1 and en-US. Unlike rdlan1, it also points
        /// temper2.temperset at this form before switching.
        /// </summary>
        private void rdlan2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdlan2.Checked)
            {
                if (skipLanguageSwitch != 1)
                {
                    temper2.temperset = this;
                    CloseForm();
                    Settings.Default.utils = 1;
                    Settings.Default.Save();
                    Liang.LanguageLibrary.SetLanguage.SetLang("en-US", this, typeof(TEMPer_Setting));
                    temper2.changelanguage();

                    label1.Text = "Outer Calibration value:";
                    label1.Location = new Point(6, 103);
                    TEMPer2.language = true;
                    BindLabel();

                    if (temper2.type == 2)
                    {
                        temper2.Text = "TEMPer" + GlobalV.Version;
                    }
                    else
                    {
                        temper2.Text = "TEMPer2" + GlobalV.Version;
                    }
                }
                else
                {
                    skipLanguageSwitch = 0;
                }

            }
        }
        /// <summary>
        /// Checks the radio that matches utils: 1 gives English and anything else Chinese. The
        /// handler this triggers sees skipLanguageSwitch at 1 and only resets it, so calling this
        /// when the flag is 0 performs a full language switch.
        /// </summary>
        public void checkedLanguage()
        {
            if (Settings.Default.utils == 1)
            {
                rdlan1.Checked = false;
                rdlan2.Checked = true;
            }
            else
            {
                rdlan1.Checked = true;
                rdlan2.Checked = false;
            }
        }

        private void TEMPer_Setting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the static TEMPer2.set flag whenever the form closes.
            TEMPer2.set = false;
        }

        /// <summary>
        /// The setting is saved before the registry is touched, so it records the box state even if
        /// SetAutoRun fails without a message.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            //实现系统开机启动
            if (checkBox1.Checked)
            {
                Settings.Default.systemStar = true;
                Settings.Default.Save();
                SetAutoRun(Application.ExecutablePath, true);

            }
            else
            {
                Settings.Default.systemStar = false;
                Settings.Default.Save();
                SetAutoRun(Application.ExecutablePath, false);
            }
        }

        /// <summary>
        /// Adds or removes a value under HKLM SOFTWARE\Microsoft\Windows\CurrentVersion\Run, named
        /// after the executable's file name and holding its full path. Any exception, such as a
        /// missing file or no write access to HKLM, is swallowed without a message, and the key is
        /// closed in finally.
        /// </summary>
        public void SetAutoRun(string fileName, bool isAutoRun)
        {
            Microsoft.Win32.RegistryKey reg = null;
            try
            {
                //exeName:可执行文件的名称
                if (!File.Exists(fileName))
                    throw new Exception("ERROR,NO the file!");

                // Takes the text after the last backslash, so C:\Tools\app.exe gives app.exe. With
                // no backslash, LastIndexOf returns -1 and the whole string is used.
                string name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                reg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);

                if (reg == null)
                    reg = Microsoft.Win32.Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                // DeleteValue is told not to throw when the value is absent, so unchecking when no
                // entry exists raises nothing.
                if (isAutoRun)
                    reg.SetValue(name, fileName);
                else
                    reg.DeleteValue(name, false);
            }
            catch (System.Exception)
            {
            }
            finally
            {
                if (reg != null)
                    reg.Close();
            }
        }

        /// <summary>
        /// 重置手持机报警铃声路径
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChoose_Click(object sender, EventArgs e)
        {

            DialogResult chosen = openFileDialog1.ShowDialog();
            openFileDialog1.InitialDirectory = Settings.Default.MusicUrl;
            // Only an OK result with a file name updates the read-only sound box and
            // Settings.Default.MusicUrl.
            if (chosen == DialogResult.OK && openFileDialog1.FileName != "")
            {
                txtSound.Text = openFileDialog1.FileName;
                Settings.Default.MusicUrl = openFileDialog1.FileName;
                Settings.Default.Save();                
            }        
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// When disposing, disposes the designer component container, then lets Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: six tab pages in the order 1, 2, 3, 4, 6, 5, with texts and
        /// positions loaded from the form's resources by ApplyResources, plus the event wiring the
        /// handlers above depend on. Tag "0" on btn_applyCalibration and "1" on btnchang is what
        /// the shared calibration handler branches on. Load and FormClosing are also hooked here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TEMPer_Setting));
            this.tbcSetting = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.txtSizeNum = new System.Windows.Forms.TextBox();
            this.lbCurveNum = new System.Windows.Forms.Label();
            this.lbTempTime = new System.Windows.Forms.Label();
            this.textBox_invalTime = new System.Windows.Forms.TextBox();
            this.btn_savefilenumber = new System.Windows.Forms.Button();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioButton_txt = new System.Windows.Forms.RadioButton();
            this.radioButton_csv = new System.Windows.Forms.RadioButton();
            this.tbx_filesizenumber = new System.Windows.Forms.TextBox();
            this.lbFileNum = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tBx_fileName = new System.Windows.Forms.TextBox();
            this.btn_selectFileName = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnChoose = new System.Windows.Forms.Button();
            this.txtSound = new System.Windows.Forms.TextBox();
            this.btn_setting_OK = new System.Windows.Forms.Button();
            this.gbStartAl = new System.Windows.Forms.GroupBox();
            this.radbtn1 = new System.Windows.Forms.RadioButton();
            this.radbtn2 = new System.Windows.Forms.RadioButton();
            this.gbAlSet = new System.Windows.Forms.GroupBox();
            this.lbmax = new System.Windows.Forms.Label();
            this.lbMin = new System.Windows.Forms.Label();
            this.tBx_setMinAlart = new System.Windows.Forms.TextBox();
            this.tBx_setMaxAlart = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.gbTempUnit = new System.Windows.Forms.GroupBox();
            this.radioButton_centigrade = new System.Windows.Forms.RadioButton();
            this.radioButton_Fahrenheit = new System.Windows.Forms.RadioButton();
            this.gbTempCli = new System.Windows.Forms.GroupBox();
            this.btnchang = new System.Windows.Forms.Button();
            this.txtouter = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbValue = new System.Windows.Forms.Label();
            this.tbx_calibration = new System.Windows.Forms.TextBox();
            this.btn_applyCalibration = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.gbColor = new System.Windows.Forms.GroupBox();
            this.txtColor = new System.Windows.Forms.TextBox();
            this.lbColor = new System.Windows.Forms.Label();
            this.btnColorS = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.rdlan2 = new System.Windows.Forms.RadioButton();
            this.rdlan1 = new System.Windows.Forms.RadioButton();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.txt_backcolor = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_backcolor = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.tbcSetting.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbStartAl.SuspendLayout();
            this.gbAlSet.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.gbTempUnit.SuspendLayout();
            this.gbTempCli.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.gbColor.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbcSetting
            // 
            resources.ApplyResources(this.tbcSetting, "tbcSetting");
            this.tbcSetting.Controls.Add(this.tabPage1);
            this.tbcSetting.Controls.Add(this.tabPage2);
            this.tbcSetting.Controls.Add(this.tabPage3);
            this.tbcSetting.Controls.Add(this.tabPage4);
            this.tbcSetting.Controls.Add(this.tabPage6);
            this.tbcSetting.Controls.Add(this.tabPage5);
            this.tbcSetting.Name = "tbcSetting";
            this.tbcSetting.SelectedIndex = 0;
            // 
            // tabPage1
            // 
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.Controls.Add(this.groupBox9);
            this.tabPage1.Controls.Add(this.btn_savefilenumber);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Controls.Add(this.txtSizeNum);
            this.groupBox9.Controls.Add(this.lbCurveNum);
            this.groupBox9.Controls.Add(this.lbTempTime);
            this.groupBox9.Controls.Add(this.textBox_invalTime);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // txtSizeNum
            // 
            resources.ApplyResources(this.txtSizeNum, "txtSizeNum");
            this.txtSizeNum.Name = "txtSizeNum";
            // 
            // lbCurveNum
            // 
            resources.ApplyResources(this.lbCurveNum, "lbCurveNum");
            this.lbCurveNum.Name = "lbCurveNum";
            // 
            // lbTempTime
            // 
            resources.ApplyResources(this.lbTempTime, "lbTempTime");
            this.lbTempTime.Name = "lbTempTime";
            // 
            // textBox_invalTime
            // 
            resources.ApplyResources(this.textBox_invalTime, "textBox_invalTime");
            this.textBox_invalTime.Name = "textBox_invalTime";
            // 
            // btn_savefilenumber
            // 
            resources.ApplyResources(this.btn_savefilenumber, "btn_savefilenumber");
            this.btn_savefilenumber.Name = "btn_savefilenumber";
            this.btn_savefilenumber.UseVisualStyleBackColor = true;
            this.btn_savefilenumber.Click += new System.EventHandler(this.btn_savefilenumber_Click);
            // 
            // groupBox7
            // 
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Controls.Add(this.radioButton_txt);
            this.groupBox7.Controls.Add(this.radioButton_csv);
            this.groupBox7.Controls.Add(this.tbx_filesizenumber);
            this.groupBox7.Controls.Add(this.lbFileNum);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // radioButton_txt
            // 
            resources.ApplyResources(this.radioButton_txt, "radioButton_txt");
            this.radioButton_txt.Name = "radioButton_txt";
            this.radioButton_txt.UseVisualStyleBackColor = true;
            this.radioButton_txt.CheckedChanged += new System.EventHandler(this.radioButton_txt_CheckedChanged);
            // 
            // radioButton_csv
            // 
            resources.ApplyResources(this.radioButton_csv, "radioButton_csv");
            this.radioButton_csv.Name = "radioButton_csv";
            this.radioButton_csv.UseVisualStyleBackColor = true;
            this.radioButton_csv.CheckedChanged += new System.EventHandler(this.radioButton_csv_CheckedChanged);
            // 
            // tbx_filesizenumber
            // 
            resources.ApplyResources(this.tbx_filesizenumber, "tbx_filesizenumber");
            this.tbx_filesizenumber.Name = "tbx_filesizenumber";
            // 
            // lbFileNum
            // 
            resources.ApplyResources(this.lbFileNum, "lbFileNum");
            this.lbFileNum.Name = "lbFileNum";
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Controls.Add(this.tBx_fileName);
            this.groupBox3.Controls.Add(this.btn_selectFileName);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // tBx_fileName
            // 
            resources.ApplyResources(this.tBx_fileName, "tBx_fileName");
            this.tBx_fileName.Name = "tBx_fileName";
            // 
            // btn_selectFileName
            // 
            resources.ApplyResources(this.btn_selectFileName, "btn_selectFileName");
            this.btn_selectFileName.Name = "btn_selectFileName";
            this.btn_selectFileName.UseVisualStyleBackColor = true;
            this.btn_selectFileName.Click += new System.EventHandler(this.btn_selectFileName_Click);
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.gbStartAl);
            this.tabPage2.Controls.Add(this.gbAlSet);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.btnChoose);
            this.groupBox1.Controls.Add(this.txtSound);
            this.groupBox1.Controls.Add(this.btn_setting_OK);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnChoose
            // 
            resources.ApplyResources(this.btnChoose, "btnChoose");
            this.btnChoose.Name = "btnChoose";
            this.btnChoose.UseVisualStyleBackColor = true;
            this.btnChoose.Click += new System.EventHandler(this.btnChoose_Click);
            // 
            // txtSound
            // 
            resources.ApplyResources(this.txtSound, "txtSound");
            this.txtSound.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.txtSound.Name = "txtSound";
            this.txtSound.ReadOnly = true;
            // 
            // btn_setting_OK
            // 
            resources.ApplyResources(this.btn_setting_OK, "btn_setting_OK");
            this.btn_setting_OK.Name = "btn_setting_OK";
            this.btn_setting_OK.UseVisualStyleBackColor = true;
            this.btn_setting_OK.Click += new System.EventHandler(this.btn_setting_OK_Click);
            // 
            // gbStartAl
            // 
            resources.ApplyResources(this.gbStartAl, "gbStartAl");
            this.gbStartAl.Controls.Add(this.radbtn1);
            this.gbStartAl.Controls.Add(this.radbtn2);
            this.gbStartAl.Name = "gbStartAl";
            this.gbStartAl.TabStop = false;
            // 
            // radbtn1
            // 
            resources.ApplyResources(this.radbtn1, "radbtn1");
            this.radbtn1.Name = "radbtn1";
            this.radbtn1.TabStop = true;
            this.radbtn1.UseVisualStyleBackColor = true;
            // 
            // radbtn2
            // 
            resources.ApplyResources(this.radbtn2, "radbtn2");
            this.radbtn2.Name = "radbtn2";
            this.radbtn2.TabStop = true;
            this.radbtn2.UseVisualStyleBackColor = true;
            // 
            // gbAlSet
            // 
            resources.ApplyResources(this.gbAlSet, "gbAlSet");
            this.gbAlSet.Controls.Add(this.lbmax);
            this.gbAlSet.Controls.Add(this.lbMin);
            this.gbAlSet.Controls.Add(this.tBx_setMinAlart);
            this.gbAlSet.Controls.Add(this.tBx_setMaxAlart);
            this.gbAlSet.Name = "gbAlSet";
            this.gbAlSet.TabStop = false;
            // 
            // lbmax
            // 
            resources.ApplyResources(this.lbmax, "lbmax");
            this.lbmax.Name = "lbmax";
            // 
            // lbMin
            // 
            resources.ApplyResources(this.lbMin, "lbMin");
            this.lbMin.Name = "lbMin";
            // 
            // tBx_setMinAlart
            // 
            resources.ApplyResources(this.tBx_setMinAlart, "tBx_setMinAlart");
            this.tBx_setMinAlart.Name = "tBx_setMinAlart";
            // 
            // tBx_setMaxAlart
            // 
            resources.ApplyResources(this.tBx_setMaxAlart, "tBx_setMaxAlart");
            this.tBx_setMaxAlart.Name = "tBx_setMaxAlart";
            // 
            // tabPage3
            // 
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.Controls.Add(this.gbTempUnit);
            this.tabPage3.Controls.Add(this.gbTempCli);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // gbTempUnit
            // 
            resources.ApplyResources(this.gbTempUnit, "gbTempUnit");
            this.gbTempUnit.Controls.Add(this.radioButton_centigrade);
            this.gbTempUnit.Controls.Add(this.radioButton_Fahrenheit);
            this.gbTempUnit.Name = "gbTempUnit";
            this.gbTempUnit.TabStop = false;
            // 
            // radioButton_centigrade
            // 
            resources.ApplyResources(this.radioButton_centigrade, "radioButton_centigrade");
            this.radioButton_centigrade.Name = "radioButton_centigrade";
            this.radioButton_centigrade.TabStop = true;
            this.radioButton_centigrade.UseVisualStyleBackColor = true;
            this.radioButton_centigrade.CheckedChanged += new System.EventHandler(this.radioButton_centigrade_CheckedChanged);
            // 
            // radioButton_Fahrenheit
            // 
            resources.ApplyResources(this.radioButton_Fahrenheit, "radioButton_Fahrenheit");
            this.radioButton_Fahrenheit.Name = "radioButton_Fahrenheit";
            this.radioButton_Fahrenheit.TabStop = true;
            this.radioButton_Fahrenheit.UseVisualStyleBackColor = true;
            this.radioButton_Fahrenheit.CheckedChanged += new System.EventHandler(this.radioButton_Fahrenheit_CheckedChanged);
            // 
            // gbTempCli
            // 
            resources.ApplyResources(this.gbTempCli, "gbTempCli");
            this.gbTempCli.Controls.Add(this.btnchang);
            this.gbTempCli.Controls.Add(this.txtouter);
            this.gbTempCli.Controls.Add(this.label1);
            this.gbTempCli.Controls.Add(this.lbValue);
            this.gbTempCli.Controls.Add(this.tbx_calibration);
            this.gbTempCli.Controls.Add(this.btn_applyCalibration);
            this.gbTempCli.Name = "gbTempCli";
            this.gbTempCli.TabStop = false;
            // 
            // btnchang
            // 
            resources.ApplyResources(this.btnchang, "btnchang");
            this.btnchang.Name = "btnchang";
            this.btnchang.Tag = "1";
            this.btnchang.UseVisualStyleBackColor = true;
            this.btnchang.Click += new System.EventHandler(this.btn_applyCalibration_Click);
            // 
            // txtouter
            // 
            resources.ApplyResources(this.txtouter, "txtouter");
            this.txtouter.Name = "txtouter";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.BackColor = System.Drawing.SystemColors.Control;
            this.label1.Name = "label1";
            // 
            // lbValue
            // 
            resources.ApplyResources(this.lbValue, "lbValue");
            this.lbValue.Name = "lbValue";
            // 
            // tbx_calibration
            // 
            resources.ApplyResources(this.tbx_calibration, "tbx_calibration");
            this.tbx_calibration.Name = "tbx_calibration";
            // 
            // btn_applyCalibration
            // 
            resources.ApplyResources(this.btn_applyCalibration, "btn_applyCalibration");
            this.btn_applyCalibration.Name = "btn_applyCalibration";
            this.btn_applyCalibration.Tag = "0";
            this.btn_applyCalibration.UseVisualStyleBackColor = true;
            this.btn_applyCalibration.Click += new System.EventHandler(this.btn_applyCalibration_Click);
            // 
            // tabPage4
            // 
            resources.ApplyResources(this.tabPage4, "tabPage4");
            this.tabPage4.Controls.Add(this.gbColor);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // gbColor
            // 
            resources.ApplyResources(this.gbColor, "gbColor");
            this.gbColor.Controls.Add(this.txtColor);
            this.gbColor.Controls.Add(this.lbColor);
            this.gbColor.Controls.Add(this.btnColorS);
            this.gbColor.Name = "gbColor";
            this.gbColor.TabStop = false;
            // 
            // txtColor
            // 
            resources.ApplyResources(this.txtColor, "txtColor");
            this.txtColor.Name = "txtColor";
            this.txtColor.Click += new System.EventHandler(this.txtColor_Click);
            // 
            // lbColor
            // 
            resources.ApplyResources(this.lbColor, "lbColor");
            this.lbColor.Name = "lbColor";
            // 
            // btnColorS
            // 
            resources.ApplyResources(this.btnColorS, "btnColorS");
            this.btnColorS.Name = "btnColorS";
            this.btnColorS.UseVisualStyleBackColor = true;
            this.btnColorS.Click += new System.EventHandler(this.btnColorS_Click);
            // 
            // tabPage6
            // 
            resources.ApplyResources(this.tabPage6, "tabPage6");
            this.tabPage6.Controls.Add(this.groupBox8);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.rdlan2);
            this.groupBox8.Controls.Add(this.rdlan1);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // rdlan2
            // 
            resources.ApplyResources(this.rdlan2, "rdlan2");
            this.rdlan2.Name = "rdlan2";
            this.rdlan2.TabStop = true;
            this.rdlan2.UseVisualStyleBackColor = true;
            this.rdlan2.CheckedChanged += new System.EventHandler(this.rdlan2_CheckedChanged);
            // 
            // rdlan1
            // 
            resources.ApplyResources(this.rdlan1, "rdlan1");
            this.rdlan1.Name = "rdlan1";
            this.rdlan1.TabStop = true;
            this.rdlan1.UseVisualStyleBackColor = true;
            this.rdlan1.CheckedChanged += new System.EventHandler(this.rdlan1_CheckedChanged);
            // 
            // tabPage5
            // 
            resources.ApplyResources(this.tabPage5, "tabPage5");
            this.tabPage5.Controls.Add(this.checkBox1);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // txt_backcolor
            // 
            resources.ApplyResources(this.txt_backcolor, "txt_backcolor");
            this.txt_backcolor.Name = "txt_backcolor";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btn_backcolor
            // 
            resources.ApplyResources(this.btn_backcolor, "btn_backcolor");
            this.btn_backcolor.Name = "btn_backcolor";
            this.btn_backcolor.UseVisualStyleBackColor = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // folderBrowserDialog1
            // 
            resources.ApplyResources(this.folderBrowserDialog1, "folderBrowserDialog1");
            // 
            // TEMPer_Setting
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tbcSetting);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TEMPer_Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TEMPer_Setting_FormClosing);
            this.Load += new System.EventHandler(this.TEMPer_Setting_Load);
            this.tbcSetting.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbStartAl.ResumeLayout(false);
            this.gbStartAl.PerformLayout();
            this.gbAlSet.ResumeLayout(false);
            this.gbAlSet.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.gbTempUnit.ResumeLayout(false);
            this.gbTempUnit.PerformLayout();
            this.gbTempCli.ResumeLayout(false);
            this.gbTempCli.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.gbColor.ResumeLayout(false);
            this.gbColor.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage5.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Designer-owned control fields, assigned in InitializeComponent. Renaming one means
        /// updating the handler code that uses it.
        /// </summary>
        private System.Windows.Forms.TabControl tbcSetting;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioButton_txt;
        private System.Windows.Forms.RadioButton radioButton_csv;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox tBx_fileName;
        private System.Windows.Forms.Button btn_selectFileName;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox gbColor;
        private System.Windows.Forms.TextBox txtColor;
        private System.Windows.Forms.Label lbColor;
        private System.Windows.Forms.Button btnColorS;
        private System.Windows.Forms.TextBox txt_backcolor;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_backcolor;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.Label lbMin;
        private System.Windows.Forms.Label lbmax;
        private System.Windows.Forms.TextBox tBx_setMinAlart;
        private System.Windows.Forms.TextBox tBx_setMaxAlart;
        private System.Windows.Forms.Button btn_setting_OK;
        private System.Windows.Forms.TextBox tbx_calibration;
        private System.Windows.Forms.Label lbValue;
        private System.Windows.Forms.Button btn_applyCalibration;
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.Windows.Forms.GroupBox gbAlSet;
        private System.Windows.Forms.GroupBox gbTempCli;
        private System.Windows.Forms.Button btn_savefilenumber;
        private System.Windows.Forms.TextBox tbx_filesizenumber;
        private System.Windows.Forms.Label lbFileNum;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton rdlan2;
        private System.Windows.Forms.RadioButton rdlan1;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label lbTempTime;
        private System.Windows.Forms.TextBox textBox_invalTime;
        private System.Windows.Forms.GroupBox gbTempUnit;
        private System.Windows.Forms.RadioButton radioButton_centigrade;
        private System.Windows.Forms.RadioButton radioButton_Fahrenheit;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtSizeNum;
        private System.Windows.Forms.Label lbCurveNum;
        private System.Windows.Forms.RadioButton radbtn2;
        private System.Windows.Forms.RadioButton radbtn1;
        private System.Windows.Forms.TextBox txtSound;
        private System.Windows.Forms.Button btnChoose;
        private System.Windows.Forms.GroupBox gbStartAl;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Shown only for devices other than type 2. Its Tag selects the outer-value path in
        /// btn_applyCalibration_Click.
        /// </summary>
        private System.Windows.Forms.Button btnchang;
        private System.Windows.Forms.TextBox txtouter;
        /// <summary>
        /// Public, unlike the other controls. The language handlers rewrite its text and position.
        /// </summary>
        public System.Windows.Forms.Label label1;
    }
}
