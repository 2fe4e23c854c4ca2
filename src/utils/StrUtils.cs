/*
 * VB-style substring helpers that turn null into "" and clamp lengths that run past the end of the
 * string instead of throwing. A negative length or a start below 1 still throws ArgumentException,
 * and Mid counts positions from 1.
 */
namespace NordaNix.utils {
    using System;

    class StrUtils {
        /// <summary>
        /// 左側の文字を抜き取る
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Left(string str, int len) {
            // 引数'len'にマイナスの数値が指定された場合は Exception
            if (len < 0) {
                throw new ArgumentException("引数'len'は0以上でなければなりません。");
            }

            // nullが渡された場合は、空文字を返す
            if (str == null) {
                return "";
            }

            // 抜き取る長さが元の文字列の長さより大きかった場合、
            // 文字列全てを返す
            if (str.Length <= len) {
                return str;
            }
            // Left("abcdef", 3) returns "abc", and a len of 0 gives "".
            return str.Substring(0, len);
        }

        /// <summary>
        /// 右側の文字を抜き取る
        /// </summary>
        /// <param name="str"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Right(string str, int len) {
            // 引数'len'にマイナスの数値が指定された場合は Exception
            if (len < 0) {
                throw new System.ArgumentException("引数'len'は0以上でなければなりません。");
            }

            // nullが渡された場合は、空文字を返す
            if (str == null) {
                return "";
            }

            // 抜き取る長さが元の文字列の長さより大きかった場合、
            // 文字列全てを返す
            if (str.Length <= len) {
                return str;
            }
            // Takes the last len characters: Right("abcdef", 2) is Substring(4, 2), which is "ef".
            return str.Substring(str.Length - len, len);
        }

        /// <summary>
        /// 途中の文字を抜き取る
        /// </summary>
        /// <param name="str"></param>
        /// <param name="start"></param>
        /// <param name="len"></param>
        /// <returns></returns>
        public static string Mid(string str, int start, int len) {
            // 引数'start'は1以上でないといけない
            if (!(start > 0)) {
                throw new System.ArgumentException("引数'start'は1以上でなければなりません。");
            }

            // 引数'len'にマイナスの数値が指定された場合は Exception
            if (len < 0) {
                throw new ArgumentException("引数'len'は0以上でなければなりません。");
            }

            // nullが渡された場合は、空文字を返す
            if (str == null || str.Length < start) {
                // A start past the end yields "", as in Mid("abc", 4, 1).
                return "";
            }

            // 抜き取る長さが元の文字列の長さより大きかった場合、
            // start位置からの文字列を返す
            if (str.Length < start + len) {
                // For Mid("abcdef", 5, 3), 6 < 8 holds, so it returns the tail from index 4, which
                // is "ef".
                return str.Substring(start - 1);
            }
            // start is 1-based: Mid("abcdef", 2, 3) is Substring(1, 3), which is "bcd".
            return str.Substring(start - 1, len);
        }

        /// <summary>
        /// 途中の文字を抜き取る
        /// </summary>
        /// <param name="str"></param>
        /// <param name="start"></param>
        /// <returns></returns>
        public static string Mid(string str, int start) {
            // Passing the full length always reaches the tail branch, so Mid("abcdef", 3) gives
            // "cdef"; a null string still has its start checked and then gives "".
            return Mid(str, start, str == null ? 0 : str.Length);
        }
    }
}
