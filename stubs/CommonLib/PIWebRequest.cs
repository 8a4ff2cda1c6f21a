// Replacement for the maker's web client (Obremex.CommonLib.Net.PIWebRequest), built on WebClient
// so http_proxy applies; file:// addresses work too.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Obremex.CommonLib.Net
{
    public class PIWebRequest
    {
        public string GetHtml(string url, string charset)
        {
            Encoding encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(charset))
            {
                try
                {
                    encoding = Encoding.GetEncoding(charset);
                }
                catch (ArgumentException)
                {
                    encoding = Encoding.UTF8;
                }
            }

            using (WebClient client = new WebClient())
            {
                byte[] data = client.DownloadData(url);
                return encoding.GetString(data);
            }
        }

        public bool Download2File(string url, string file, int retry)
        {
            try
            {
                string folder = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(folder) && !Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }
            }
            catch (Exception)
            {
                return false;
            }

            string part = file + ".part";
            for (int i = 0; i <= retry; i++)
            {
                try
                {
                    using (WebClient client = new WebClient())
                    {
                        client.DownloadFile(url, part);
                    }
                    if (File.Exists(file))
                    {
                        File.Delete(file);
                    }
                    File.Move(part, file);
                    return true;
                }
                catch (Exception)
                {
                    if (File.Exists(part))
                    {
                        File.Delete(part);
                    }
                }
            }
            return false;
        }
    }
}
