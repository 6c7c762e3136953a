namespace TEMPerV21.ClassModle
{
    /// <summary>
    /// 全局变量
    /// </summary>
    public static class GlobalV
    {
        /// <summary>
        /// 版本号, 显示在窗口标题之后
        /// </summary>
        public static string Version = " V2.1";
    }
}
