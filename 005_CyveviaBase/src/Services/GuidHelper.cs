/*
 * Builds upper-case GUID strings wrapped in braces, and strips braces from such strings.
 */
using System;

namespace Cyvevia.Base.Services
{
    /// <summary>
    ///Guid帮助类
    /// </summary>
    public static class GuidHelper
    {

        /// <summary>
        /// 新创建一个带括号的大写Guid
        /// </summary>
        /// <returns></returns>
        public static string GetNewGuid()
        {
            // The doubled braces in the format string produce literal braces, giving a result such
            // as {1A2B...-...} in the hyphenated default form.
            return string.Format("{{{0}}}", Guid.NewGuid().ToString().ToUpper());                
        }

        /// <summary>
        /// 根据GUID变量获得带括号的大写GUID字符串
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static string GetFormattedGuid(Guid? guid)
        {
            if (guid.HasValue)
            {
                return string.Format("{{{0}}}", guid.ToString().ToUpper());
            }            

            // A null input gives an empty string rather than a pair of braces.
            return string.Empty;
        }

        /// <summary>
        /// 去除字符串中的大括号
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        public static string GetGuidWithOutParentheses(string guid)
        {
            // Removes every brace anywhere in the string, not only at the ends; a null argument
            // throws.
            return guid.Replace("{", string.Empty).Replace("}", string.Empty);
        }
    }
}
