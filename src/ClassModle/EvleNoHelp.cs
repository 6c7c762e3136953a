/*
 * Checks whether text is a plain signed decimal such as "-1.5", returning 0 when it matches and 1
 * otherwise.
 */
using System.Text.RegularExpressions;

namespace TEMPerV1._0.ClassModle
{
    public class EvleNoHelp
    {
        /// <summary>
        /// 判断输入是否为数字 (可带正负号和小数点)
        /// </summary>
        /// <returns>0: 是数字, 1: 不是数字</returns>
        public int jugeNumber(string str)
        {
            if (Regex.IsMatch(str, @"^[+-]?[0-9]+(\.[0-9]+)?$"))
            {
                return 0;
            }
            return 1;
        }
    }
}
