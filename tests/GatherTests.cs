using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Obremex.Download.Core;
using Obremex.Download.Engine;
using Xunit;

namespace Obremex.Download.Tests
{
    public class GatherTests
    {
        private static Site NewSite(string url)
        {
            Site site = new ZmnxzTemplate().CreateSiteInstance();
            site.StartUrl = site.UserArgs = url;
            return site;
        }

        private static void Grab(params Site[] sites)
        {
            GatherManager.Instance.Clear();
            foreach (Site site in sites)
            {
                site.Reset();
                GatherManager.Instance.AddSite(site);
            }
            Assert.True(GatherManager.Instance.Begin());
            Gallery.WaitForGrab();
        }

        [Fact]
        public void GrabDownloadsEveryAlbumThenFiltersWhatIsOnDisk()
        {
            string dir = Gallery.NewFolder();
            string output = Path.Combine(dir, "out");
            Global.config.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, output, false);
            GatherManager.Instance._ExecuteCallbackSelectForm = null;
            Site site = NewSite(Gallery.Create(dir));

            Grab(site);

            Assert.Equal(GatherStatus.Over, GatherManager.Instance.Status);
            Assert.Equal("图库", site.Name);
            Assert.Equal(new[] { "春天", "夏天", "gone" }, site.PreviewSets.ConvertAll(s => s.Name).ToArray());
            Assert.Equal(SiteStatus.DownloadOver, site.Status);
            Assert.True(File.Exists(Path.Combine(output, "图库", "春天", "p3.jpg")));
            Assert.Equal("p4.png", File.ReadAllText(Path.Combine(output, "图库", "夏天", "p4.png")));
            Assert.Equal(3, site.PreviewSets[0].FinishedCount);
            Assert.Equal(SetStatus.DownloadOver, site.PreviewSets[1].Status);
            Assert.Equal(5, GatherManager.Instance.PlanCount);
            Assert.Equal(4, site.FinishedCount);
            Assert.Equal(1, site.FailedCount);
            string failed = File.ReadAllText(Path.Combine(Application.StartupPath, "下载失败的URLs.htm"));
            Assert.Contains(site.PreviewSets[2].Url, failed);

            Grab(site);

            Assert.Equal(0, GatherManager.Instance.FinishedCount);
            Assert.Equal(4, GatherManager.Instance.FilterCount);
            Assert.Equal(1, GatherManager.Instance.FailedCount);
        }

        [Fact]
        public void UnreadableStartPageFailsThatSite()
        {
            string dir = Gallery.NewFolder();
            GatherManager.Instance._ExecuteCallbackSelectForm = null;
            Site site = NewSite(new Uri(Path.Combine(dir, "none.html")).AbsoluteUri);

            Grab(site);

            Assert.Equal(GatherStatus.Over, GatherManager.Instance.Status);
            Assert.Equal(1, GatherManager.Instance.FailedCount);
            Assert.Contains(site.StartUrl, File.ReadAllText(Path.Combine(Application.StartupPath, "下载失败的URLs.htm")));
        }

        [Fact]
        public void TrialGrabStopsAfterTheFirstSite()
        {
            string dir = Gallery.NewFolder();
            Global.config.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, Path.Combine(dir, "out"), false);
            GatherManager.Instance._ExecuteCallbackSelectForm = null;
            string index = Gallery.Create(dir);
            Site first = NewSite(index);
            Site second = NewSite(index.Replace("index", "a2"));
            Assert.True(Global.IsTrial);

            Grab(first, second);

            Assert.Equal(GatherStatus.Abort, GatherManager.Instance.Status);
            Assert.True(GatherManager.Instance.AbortCauseTrial);
            Assert.Equal(SiteStatus.DownloadOver, first.Status);
            Assert.Equal(SiteStatus.Plan, second.Status);
        }

        [Fact]
        public void CancelledAndRefusedGrabsEndInAbort()
        {
            string dir = Gallery.NewFolder();
            Global.config.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, Path.Combine(dir, "out"), false);
            SynchronizationContext.SetSynchronizationContext(null);
            Site site = NewSite(Gallery.Create(dir));
            try
            {
                GatherManager.Instance._ExecuteCallbackSelectForm = s => false;
                Grab(site);
                Assert.Equal(SiteStatus.Abort, site.Status);
                Assert.Equal(GatherStatus.Over, GatherManager.Instance.Status);

                GatherManager.Instance._ExecuteCallbackSelectForm = s =>
                {
                    GatherManager.Instance.Cancel(false);
                    s.SelectedSets.AddRange(s.PreviewSets);
                    return true;
                };
                Grab(site);
            }
            finally
            {
                GatherManager.Instance._ExecuteCallbackSelectForm = null;
            }

            Assert.Equal(GatherStatus.Abort, GatherManager.Instance.Status);
            Assert.False(GatherManager.Instance.AbortCauseTrial);
            Assert.Equal(SiteStatus.Abort, site.Status);
            Assert.Equal(0, GatherManager.Instance.FinishedCount);
            Assert.False(Directory.Exists(Path.Combine(dir, "out")));
        }

        [Fact]
        public void VersionCheckComparesThePageWithTheProgram()
        {
            string page = Path.Combine(Gallery.NewFolder(), "newVersion.html");
            RequestHelper helper = RequestHelper.Instance;
            helper.NewVersionUrl = new Uri(page).AbsoluteUri;
            helper.LaunchTask();
            try
            {
                File.WriteAllText(page, "0.1.0");
                helper.HasNewVersion = true;
                helper.IsCheckVersion = true;
                for (int i = 0; i < 100 && helper.HasNewVersion; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.False(helper.HasNewVersion);

                File.WriteAllText(page, "999.0.0\r\n");
                helper.IsCheckVersion = true;
                for (int i = 0; i < 100 && !helper.HasNewVersion; i++)
                {
                    Thread.Sleep(100);
                }
                Assert.True(helper.HasNewVersion);
            }
            finally
            {
                helper.close();
            }
        }
    }
}
