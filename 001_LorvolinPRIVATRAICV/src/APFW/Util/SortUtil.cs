/*
 * Two IComparer classes order strings for sorting. Both treat null and empty strings as equal to
 * each other. Ascending puts them after every non-empty string and descending puts them before, so
 * each order is the exact reverse of the other.
 */
using System.Collections.Generic;
using System.Collections;
using System.Windows.Forms;

namespace Lorvolin.PRIVATRA.ICV.APFW.Util
{
    /// <summary>
    /// ソートに関わるユーティリティ
    /// </summary>
    public static class SortUtil
    {
        /// <summary>
        /// 文字列 昇順比較
        /// </summary>
        public class StrAscComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Both casts throw InvalidCastException when an argument is not a string or null.
                if (string.IsNullOrEmpty((string)x) && string.IsNullOrEmpty((string)y))
                {
                    return 0;
                }
                else if (string.IsNullOrEmpty((string)x))
                {
                    return 1;
                }
                else if (string.IsNullOrEmpty((string)y))
                {
                    return -1;
                }
                else
                {
                    // string.Compare uses the current culture, so the order of non-empty strings
                    // can change with the culture.
                    return string.Compare((string)x, (string)y);
                }
            }
        }

        /// <summary>
        /// 文字列 降順比較
        /// </summary>
        public class StrDescComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                // Null and empty strings come first here, the mirror image of StrAscComparer.
                if (string.IsNullOrEmpty((string)x) && string.IsNullOrEmpty((string)y))
                {
                    return 0;
                }
                else if (string.IsNullOrEmpty((string)x))
                {
                    return -1;
                }
                else if (string.IsNullOrEmpty((string)y))
                {
                    return 1;
                }
                else
                {
                    // The arguments are swapped so that the order is reversed.
                    return string.Compare((string)y, (string)x);
                }
            }
        }
    }
}
