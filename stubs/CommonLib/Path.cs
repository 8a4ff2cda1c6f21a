// Replacement for the maker's path helper (Obremex.CommonLib.IO.Path): the root of a path, "" when it has none.
using System;

namespace Obremex.CommonLib.IO
{
    public class Path
    {
        public static string getDriver(string path)
        {
            if (string.IsNullOrEmpty(path))
                return "";
            try
            {
                string root = System.IO.Path.GetPathRoot(path);
                return root ?? "";
            }
            catch (ArgumentException)
            {
                return "";
            }
        }
    }
}
