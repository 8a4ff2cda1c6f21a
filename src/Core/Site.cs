/*
 * Scrapes sites with regular expressions over raw HTML. Spider turns the start page into
 * PreviewSets, one per same-host link. The caller copies chosen albums into SelectedSets. Detach
 * then turns each album page into Tasks whose save paths lie under the output folder. Totals are
 * summed over the albums registered in Sets under the running-list group. Keys are MD5 hex of the
 * template number plus a URL, so CurrentTemplate must be set before Key, CreateSet, Spider or
 * Detach are used.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Net;
using System.Windows.Forms;
using Obremex.CommonLib.Model;
using Obremex.CommonLib.Net;
using Task = Obremex.Download.Engine.Task;

namespace Obremex.Download.Core
{
    // 通用的网页读取：每个模板都用它找作品和图片
    public class Site
    {
        /// <summary>
        /// check_input returns CORRECT, SHOULD_NOT_NULL, or a message text for a malformed address.
        /// CANCEL is not returned by this base method.
        /// </summary>
        public const string VALIDATE_RESULT_CORRECT = "correct";
        public const string VALIDATE_RESULT_SHOULD_NOT_NULL = "should_not_null";
        public const string VALIDATE_RESULT_CANCEL = "cancel";

        private static readonly string[] PICTURE_EXTENSIONS = { ".jpg", ".jpeg", ".png", ".gif", ".bmp", ".webp" };
        private static readonly Regex regTitle = new Regex(@"<title[^>]*>(.*?)</title>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        /// <summary>
        /// Group 1 captures the href value, quoted or bare, ending at a quote, whitespace or
        /// '&gt;'. Group 2 captures the inner HTML, and Singleline lets that text span lines.
        /// </summary>
        private static readonly Regex regLink = new Regex(@"<a\s[^>]*?href\s*=\s*[""']?([^""'\s>]+)[^>]*>(.*?)</a>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex regImage = new Regex(@"<img\s[^>]*?src\s*=\s*[""']?([^""'\s>]+)", RegexOptions.IgnoreCase);

        public Template CurrentTemplate { get; set; }
        public string StartUrl { get; set; }
        public string UserArgs { get; set; }
        public string Name { get; set; }
        public string LastMessage { get; set; }
        public SiteStatus Status { get; set; }
        public List<Set> PreviewSets { get; set; }
        public List<Set> SelectedSets { get; set; }
        /// <summary>
        /// Keyed by album Key and grouped by name; only albums in the RUNNING_LIST group count
        /// toward the totals below.
        /// </summary>
        public SmartList<Set> Sets { get; set; }

        public Site()
        {
            PreviewSets = new List<Set>();
            SelectedSets = new List<Set>();
            Sets = new SmartList<Set>();
        }

        public string Key
        {
            // The same template number and start URL always give the same 32-character key, so
            // keys stay stable across runs.
            get { return GetMd5(CurrentTemplate.Number + StartUrl); }
        }

        public int FinishedCount
        {
            // Recomputed on each read; it stays 0 until GatherManager registers albums in Sets.
            get { return Sum(s => s.FinishedCount); }
        }

        public int FailedCount
        {
            get { return Sum(s => s.FailedCount); }
        }

        public int FilterCount
        {
            get { return Sum(s => s.FilterCount); }
        }

        public virtual string check_input(string input)
        {
            if (string.IsNullOrEmpty(input))
            {
                return VALIDATE_RESULT_SHOULD_NOT_NULL;
            }
            Uri uri;
            // Only absolute addresses pass; "example.com/a" without a scheme is rejected.
            if (!Uri.TryCreate(input, UriKind.Absolute, out uri))
            {
                return "网址格式不正确";
            }
            return VALIDATE_RESULT_CORRECT;
        }

        /// <summary>
        /// Clears the album lists, message and status but leaves StartUrl, Name and
        /// CurrentTemplate.
        /// </summary>
        public void Reset()
        {
            PreviewSets.Clear();
            SelectedSets.Clear();
            Sets.Clear();
            LastMessage = "";
            Status = SiteStatus.Plan;
        }

        // 读取起始页：标题，以及同一站点内指向其他网页的链接，每个链接是一个作品
        public virtual void Spider()
        {
            string html = new PIWebRequest().GetHtml(StartUrl, CurrentTemplate.CharSet);
            Match title = regTitle.Match(html);
            Name = title.Success ? CleanText(title.Groups[1].Value) : "";

            Uri start = new Uri(StartUrl);
            List<string> urls = new List<string>();
            foreach (Match m in regLink.Matches(html))
            {
                Uri uri = Resolve(start, m.Groups[1].Value);
                if (uri == null || uri.Scheme != start.Scheme || uri.Host != start.Host || IsPicture(uri))
                {
                    continue;
                }
                // Dropping the fragment merges page.html#a and page.html#b into one album. The
                // start page itself is not listed as an album.
                string url = uri.GetLeftPart(UriPartial.Query);
                if (url == start.GetLeftPart(UriPartial.Query) || urls.Contains(url))
                {
                    continue;
                }
                urls.Add(url);
                // Tags are stripped from the link text, e.g. "<b>Spring</b> set" becomes "Spring
                // set". Empty text falls back to the URL.
                string name = CleanText(Regex.Replace(m.Groups[2].Value, "<[^>]*>", ""));
                PreviewSets.Add(CreateSet(url, string.IsNullOrEmpty(name) ? url : name));
            }
            // When no link qualifies, the start page itself becomes the only album, named by the
            // page title.
            if (PreviewSets.Count == 0)
            {
                PreviewSets.Add(CreateSet(StartUrl, Name));
            }
        }

        // 读取一个作品页：每张图片（img 和指向图片的链接）是一个下载任务
        public virtual void Detach(Set set)
        {
            string html = new PIWebRequest().GetHtml(set.Url, CurrentTemplate.CharSet);
            Uri page = new Uri(set.Url);
            // Files go to output folder\site name\album name, with both names stripped of
            // path-illegal characters.
            string folder = string.Format(@"{0}\{1}\{2}", GetOutputFolder(), CleanName(Name), CleanName(set.Name));
            List<Uri> pictures = new List<Uri>();
            foreach (Match m in regImage.Matches(html))
            {
                // Resolve returns null for an href it cannot parse; the loop below drops those.
                pictures.Add(Resolve(page, m.Groups[1].Value));
            }
            foreach (Match m in regLink.Matches(html))
            {
                Uri uri = Resolve(page, m.Groups[1].Value);
                if (uri != null && IsPicture(uri))
                {
                    pictures.Add(uri);
                }
            }
            List<string> urls = new List<string>();
            foreach (Uri uri in pictures)
            {
                // Removes duplicates by absolute URI and keeps the first occurrence, so img
                // sources come before image links.
                if (uri == null || urls.Contains(uri.AbsoluteUri))
                {
                    continue;
                }
                urls.Add(uri.AbsoluteUri);
                Task task = new Task();
                task.Url = uri.AbsoluteUri;
                task.md5 = GetMd5(task.Url);
                // The name comes from the unescaped last path segment, e.g. /img/a%20b.png gives
                // "a b.png".
                string fileName = CleanName(System.IO.Path.GetFileName(Uri.UnescapeDataString(uri.AbsolutePath)));
                if (string.IsNullOrEmpty(fileName))
                {
                    // A path ending in "/" has no file name, so the task's MD5 plus ".jpg" is
                    // used.
                    fileName = task.md5 + ".jpg";
                }
                task.SavePath = string.Format(@"{0}\{1}", folder, fileName);
                set.Tasks.Add(task);
            }
        }

        private Set CreateSet(string url, string name)
        {
            Set set = new Set();
            // Mixing in the site key means the same album URL under different start pages gets
            // different keys.
            set.Key = GetMd5(Key + url);
            set.Url = url;
            set.Name = name;
            return set;
        }

        private int Sum(Func<Set, int> count)
        {
            int sum = 0;
            // Only albums that GatherManager added to the RUNNING_LIST group are counted.
            foreach (Set set in Sets.GetValueByGroup(KEY_COLLECTION.RUNNING_LIST))
            {
                sum += count(set);
            }
            return sum;
        }

        private static string GetOutputFolder()
        {
            string folder = Global.config.getValue(APP_RECORD_KEY.OUTPUT_FOLDER);
            // A ".\" prefix is taken relative to the start folder, e.g. ".\pics" becomes
            // StartupPath + "\pics".
            if (folder.StartsWith(@".\"))
            {
                folder = Application.StartupPath + folder.Substring(1);
            }
            return folder;
        }

        private static Uri Resolve(Uri baseUri, string href)
        {
            Uri uri;
            // The href is HTML-decoded first, so "&amp;" in a query becomes "&". Relative hrefs
            // resolve against the page, and a failure yields null.
            if (!Uri.TryCreate(baseUri, WebUtility.HtmlDecode(href), out uri))
            {
                return null;
            }
            return uri;
        }

        private static bool IsPicture(Uri uri)
        {
            // Only the path is checked, so "a.PNG?x=1" counts as a picture; lowercasing makes the
            // match case-insensitive.
            string extension = System.IO.Path.GetExtension(uri.AbsolutePath).ToLower();
            return Array.IndexOf(PICTURE_EXTENSIONS, extension) >= 0;
        }

        private static string CleanText(string text)
        {
            return WebUtility.HtmlDecode(text).Trim();
        }

        // 去掉路径中不允许的字符
        private static string CleanName(string name)
        {
            // Removes characters Windows forbids in file names, plus control characters; null
            // becomes an empty string.
            return Regex.Replace(name ?? "", @"[\\/:*?""<>|\x00-\x1f]", "").Trim();
        }

        private static string GetMd5(string text)
        {
            // Hashes the UTF-8 bytes and writes them as lowercase hex, always 32 characters long.
            using (MD5 md5 = MD5.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                {
                    sb.Append(b.ToString("x2"));
                }
                return sb.ToString();
            }
        }
    }
}
