/*
 * Guards method arguments by throwing ArgumentNullException labelled with the caller-supplied
 * name; the string, string-collection or object overload is picked from the argument's static
 * type.
 */
using System;
using System.Collections.ObjectModel;

namespace TypeRunner.Library
{
    /// <summary>
    /// 一個共用的參數檢查工具
    /// </summary>
    public static class ParamChecker
    {
        /// <summary>
        /// 檢查 string
        /// </summary>
        public static void CheckNull(string paramName, string param)
        {
            // An empty string is rejected just like null, so "" also throws ArgumentNullException.
            if (string.IsNullOrEmpty(param))
            {
                throw new ArgumentNullException(paramName);
            }
        }

        /// <summary>
        /// 檢查 Collection
        /// </summary>
        public static void CheckNull(string paramName, Collection<string> param)
        {
            if (param == null)
            {
                throw new ArgumentNullException(paramName);
            }
            // Each element goes through the string overload, so one null or empty entry fails the
            // whole collection under the collection's name.
            foreach (string item in param)
            {
                CheckNull(paramName, item);
            }
        }

        /// <summary>
        /// 檢查 object
        /// </summary>
        public static void CheckNull(string paramName, object param)
        {
            if (param == null)
            {
                throw new ArgumentNullException(paramName);
            }
        }
    }
}
