/*
 * Keeps the user's choices between runs: each property reads and writes the
 * ApplicationSettingsBase indexer under its own name, and Default gives every caller one shared
 * instance. Assigning a property changes only the value in memory until Save is called. Reset
 * restores the DefaultSettingValue text, which the settings system converts to each property's
 * type, for example "40" to the double 40.0 and "White" to a Color.
 */
using System.Configuration;
using System.Drawing;

namespace TEMPerV21.Properties
{
    /// <summary>
    /// 用户配置: 保存在用户的 user.config 中
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so it can be used from several threads; being static, it
        /// is built once and shared by all callers.
        /// </summary>
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// Empty by default; Path.Combine then yields just the file name, so createfilename puts
        /// its file in the working directory until a folder is chosen.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("")]
        public string sPath
        {
            get { return (string)this["sPath"]; }
            set { this["sPath"] = value; }
        }

        /// <summary>
        /// Keeps the leading dot, because the file name is built by appending this straight to the
        /// timestamp.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue(".txt")]
        public string filetype
        {
            get { return (string)this["filetype"]; }
            set { this["filetype"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("")]
        public string MusicUrl
        {
            get { return (string)this["MusicUrl"]; }
            set { this["MusicUrl"] = value; }
        }

        /// <summary>
        /// The settings window accepts and saves only values strictly between -8 and 8.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public double TCalibration
        {
            get { return (double)this["TCalibration"]; }
            set { this["TCalibration"] = value; }
        }

        /// <summary>
        /// The settings window saves the two limits only as a pair whose upper value is greater
        /// than the lower one; the defaults 40 and 0 satisfy that.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("40")]
        public double maxAlart
        {
            get { return (double)this["maxAlart"]; }
            set { this["maxAlart"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("0")]
        public double minAlart
        {
            get { return (double)this["minAlart"]; }
            set { this["minAlart"] = value; }
        }

        /// <summary>
        /// Saved together with invaulTime and CurveSizeNum, and only when all three are whole
        /// numbers above zero.
        /// </summary>
        [UserScopedSetting, DefaultSettingValue("1024")]
        public int filesizenumber
        {
            get { return (int)this["filesizenumber"]; }
            set { this["filesizenumber"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("1")]
        public int invaulTime
        {
            get { return (int)this["invaulTime"]; }
            set { this["invaulTime"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("100")]
        public int CurveSizeNum
        {
            get { return (int)this["CurveSizeNum"]; }
            set { this["CurveSizeNum"] = value; }
        }

        /// <summary>1: .txt, 0: .csv</summary>
        [UserScopedSetting, DefaultSettingValue("1")]
        public int radioCheked
        {
            get { return (int)this["radioCheked"]; }
            set { this["radioCheked"] = value; }
        }

        /// <summary>0: 中文, 1: English</summary>
        [UserScopedSetting, DefaultSettingValue("0")]
        public int utils
        {
            get { return (int)this["utils"]; }
            set { this["utils"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool systemStar
        {
            get { return (bool)this["systemStar"]; }
            set { this["systemStar"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("False")]
        public bool IsStartAlart
        {
            get { return (bool)this["IsStartAlart"]; }
            set { this["IsStartAlart"] = value; }
        }

        /// <summary>true: 摄氏度, false: 华氏度</summary>
        [UserScopedSetting, DefaultSettingValue("True")]
        public bool isCF
        {
            get { return (bool)this["isCF"]; }
            set { this["isCF"] = value; }
        }

        [UserScopedSetting, DefaultSettingValue("White")]
        public Color backcolor
        {
            get { return (Color)this["backcolor"]; }
            set { this["backcolor"] = value; }
        }
    }
}
