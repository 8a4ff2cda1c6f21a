using System;
using System.IO;
using System.Reflection;
using System.Threading;
using Obremex.Download.Engine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Obremex.Download.Tests
{
    // A small gallery of local files: an index linking two albums and one missing page.
    static class Gallery
    {
        public static string Create(string dir)
        {
            Directory.CreateDirectory(Path.Combine(dir, "img"));
            File.WriteAllText(Path.Combine(dir, "index.html"), "<html><head><title>图库</title></head><body>" +
                "<a href=\"a1.html\">春天</a> <a href='a2.html'><b>夏天</b></a> <a href=\"a1.html#top\">again</a>" +
                " <a href=\"img/p1.png\">picture</a> <a href=\"gone.html\">gone</a></body></html>");
            File.WriteAllText(Path.Combine(dir, "a1.html"), "<title>a1</title><img src=\"img/p1.png\"><img src=\"img/p2.png\">" +
                "<a href=\"img/p3.jpg\">big</a><a href=\"index.html\">back</a><img src=\"img/p1.png\">");
            File.WriteAllText(Path.Combine(dir, "a2.html"), "<title>a2</title><img src=\"img/p4.png\">");
            foreach (string name in new[] { "p1.png", "p2.png", "p3.jpg", "p4.png" })
            {
                File.WriteAllText(Path.Combine(dir, "img", name), name);
            }
            return new Uri(Path.Combine(dir, "index.html")).AbsoluteUri;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "obremex-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        public static void WaitForGrab()
        {
            for (int i = 0; i < 300 && GatherManager.Instance.Status == GatherStatus.Running; i++)
            {
                Thread.Sleep(100);
            }
            Assert.NotEqual(GatherStatus.Running, GatherManager.Instance.Status);
        }

        public static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(target);
        }
    }
}
