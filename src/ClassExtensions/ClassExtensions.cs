/*
 * Defines an attribute that carries a read-only string, and two string extensions that wrap
 * System.IO.Path calls, returning an empty string instead of throwing.
 */
using System;

namespace ClassExtensions
{
    public class StringValueAttribute : Attribute
    {
        private string _value;

        public StringValueAttribute(string value)
        {
            _value = value;
        }

        public string Value
        {
            get { return _value; }
        }
    }

    public static class PathEx
    {
#region "GetFullPath stringből csak akkor ha jó stringet adunk neki."
        /// <summary>
        /// Ha eredménye nem rendben akkor üres string-et adunk vissza
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public static string GetFullPathEx(this string path)
        {
            // Any exception, such as for null or malformed input, gives "", so callers must test
            // for empty rather than catch.
            try
            {
                return System.IO.Path.GetFullPath(path);
            }
            catch
            {
                return "";
            }
        }

        public static string GetDirectoryNameEx(this string path)
        {
            try
            {
                // A null returned here, for example for a root path, passes through unchanged
                // rather than becoming "".
                return System.IO.Path.GetDirectoryName(path);
            }
            catch
            {
                return "";
            }
        }

#endregion
    }
}
