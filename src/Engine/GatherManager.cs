/*
 * Runs one gather at a time on a background thread. For each queued site it spiders the start
 * page, gets an album selection, reads each chosen album page into tasks, then downloads the tasks
 * one by one while honoring pause and cancel. Plan, finished, failed and skipped counts accumulate
 * over the whole run. Failed URLs go to a daily log and an HTML list in the start folder. Begin
 * captures the calling thread's SynchronizationContext, so when it is called from a UI thread the
 * selection callback runs there.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Obremex.CommonLib.Net;
using Obremex.Download.Core;

namespace Obremex.Download.Engine
{
    // 抓取进程：一次一个，在一个后台线程上逐个网站读取、选择作品、下载图片
    public class GatherManager
    {
        public static GatherManager Instance = new GatherManager();

        // 由窗口设置，在窗口线程上调用，让用户选择作品；为空时全部下载
        public Func<Site, bool> _ExecuteCallbackSelectForm;

        /// <summary>
        /// Locked because the window may add or clear sites while the worker takes its copy.
        /// </summary>
        private readonly List<Site> sites = new List<Site>();
        private readonly List<string> failedUrls = new List<string>();
        /// <summary>
        /// Starts signaled so the worker does not wait; Pause resets it and the worker blocks
        /// before its next task.
        /// </summary>
        private readonly ManualResetEvent pauseEvent = new ManualResetEvent(true);
        private SynchronizationContext context;
        private Thread worker;
        private volatile bool isCancel;

        public GatherStatus Status { get; set; }
        public int PlanCount { get; private set; }
        public int FinishedCount { get; private set; }
        public int FailedCount { get; private set; }
        public int FilterCount { get; private set; }
        public bool AbortCauseTrial { get; private set; }

        public void AddSite(Site site)
        {
            lock (sites)
            {
                sites.Add(site);
            }
        }

        public void Clear()
        {
            lock (sites)
            {
                sites.Clear();
            }
        }

        public List<Site> GetAllSites()
        {
            lock (sites)
            {
                return new List<Site>(sites);
            }
        }

        public bool Begin()
        {
            // Refuses to start a second run while one is Running, or when the queue is empty.
            if (Status == GatherStatus.Running || GetAllSites().Count == 0)
            {
                return false;
            }
            PlanCount = FinishedCount = FailedCount = FilterCount = 0;
            AbortCauseTrial = false;
            isCancel = false;
            failedUrls.Clear();
            pauseEvent.Set();
            // Null when Begin is not called on a UI thread, and then the selection callback runs
            // on the worker thread.
            context = SynchronizationContext.Current;
            Status = GatherStatus.Running;
            worker = new Thread(Run);
            worker.IsBackground = true;
            worker.Start();
            return true;
        }

        public void Pause()
        {
            pauseEvent.Reset();
        }

        public void Resume()
        {
            pauseEvent.Set();
        }

        public void Cancel(bool wait)
        {
            isCancel = true;
            // Signals the pause event so a paused worker wakes and sees the cancel; otherwise Join
            // would wait forever.
            pauseEvent.Set();
            if (wait && worker != null)
            {
                // Waits for the worker to exit. The current download finishes first, since the
                // cancel flag is checked only between tasks.
                worker.Join();
            }
        }

        public void Close()
        {
            Cancel(true);
        }

        private void Run()
        {
            // Works on a snapshot, so sites added after Begin are not processed in this run.
            List<Site> list = GetAllSites();
            bool isTrialStop = false;
            for (int i = 0; i < list.Count && !isCancel; i++)
            {
                // 试用版只抓取队列中的第一个网站
                if (i > 0 && Global.IsTrial)
                {
                    isTrialStop = true;
                    break;
                }
                Site site = list[i];
                try
                {
                    site.Status = SiteStatus.Spider;
                    site.Spider();
                    site.Status = SiteStatus.SpiderOver;
                }
                catch (Exception ex)
                {
                    // A start page that cannot be read counts as one planned and one failed item.
                    PlanCount++;
                    Fail(site.StartUrl, ex.Message);
                    site.Status = SiteStatus.DownloadOver;
                    continue;
                }
                if (isCancel)
                {
                    break;
                }
                if (!SelectSets(site))
                {
                    site.Status = SiteStatus.Abort;
                    continue;
                }
                Gather(site);
            }

            foreach (Site site in list)
            {
                // After a cancel, every site not yet finished is marked Abort, including sites
                // never started.
                if (isCancel && site.Status != SiteStatus.DownloadOver)
                {
                    site.Status = SiteStatus.Abort;
                }
            }
            if (failedUrls.Count > 0)
            {
                StringBuilder sb = new StringBuilder("<html><head><meta charset=\"utf-8\"><title>下载失败的URLs</title></head><body>\r\n");
                foreach (string url in failedUrls)
                {
                    sb.AppendFormat("<a href=\"{0}\">{0}</a><br/>\r\n", url);
                }
                sb.Append("</body></html>");
                // Written only when something failed, and it replaces the previous list.
                File.WriteAllText(string.Format(@"{0}\下载失败的URLs.htm", Application.StartupPath), sb.ToString(), Encoding.UTF8);
            }
            Log(string.Format("抓取结束：共 {0} 个，完成 {1} 个，错误 {2} 个，忽略 {3} 个", PlanCount, FinishedCount, FailedCount, FilterCount));
            // Example: a trial run with 3 sites and no cancel gathers only the first site, ends
            // with status Abort, and sets AbortCauseTrial to true.
            AbortCauseTrial = isTrialStop && !isCancel;
            Status = isCancel || isTrialStop ? GatherStatus.Abort : GatherStatus.Over;
        }

        private bool SelectSets(Site site)
        {
            // Copied to a local so that a reassignment from another thread cannot change it
            // between the null check and the call.
            Func<Site, bool> callback = _ExecuteCallbackSelectForm;
            if (callback == null)
            {
                site.SelectedSets.AddRange(site.PreviewSets);
                return true;
            }
            if (context == null)
            {
                return callback(site);
            }
            bool result = false;
            // Send blocks the worker until the callback returns on the context's thread, so result
            // is set before it is read.
            context.Send(delegate { result = callback(site); }, null);
            return result;
        }

        private void Gather(Site site)
        {
            site.Status = SiteStatus.Detaching;
            foreach (Set set in site.SelectedSets)
            {
                if (isCancel)
                {
                    return;
                }
                set.Status = SetStatus.Plan;
                // Registering the album makes Site's totals include it.
                site.Sets.Add(set.Key, set, KEY_COLLECTION.RUNNING_LIST);
                try
                {
                    site.Detach(set);
                }
                catch (Exception ex)
                {
                    // 读不到的作品页算作一个错误
                    set.PlanCount = 1;
                    set.FailedCount = 1;
                    PlanCount++;
                    Fail(set.Url, ex.Message);
                    set.Status = SetStatus.DownloadOver;
                    continue;
                }
                // Planned count includes tasks later skipped because their file already exists.
                set.PlanCount = set.Tasks.Count;
                PlanCount += set.PlanCount;
                set.Status = SetStatus.DetachOver;
            }
            site.Status = SiteStatus.DetachOver;

            foreach (Set set in site.Sets.GetValueByGroup(KEY_COLLECTION.RUNNING_LIST))
            {
                // Skips albums whose page failed to load; those are already DownloadOver.
                if (set.Status != SetStatus.DetachOver)
                {
                    continue;
                }
                foreach (Task task in set.Tasks)
                {
                    // Blocks here while paused. Cancel is checked after waking because Cancel sets
                    // the event.
                    pauseEvent.WaitOne();
                    if (isCancel)
                    {
                        return;
                    }
                    // An existing file is counted as skipped and not downloaded again, so a rerun
                    // resumes where it stopped.
                    if (File.Exists(task.SavePath))
                    {
                        set.FilterCount++;
                        FilterCount++;
                    }
                    else if (new PIWebRequest().Download2File(task.Url, task.SavePath, 2))
                    {
                        set.FinishedCount++;
                        FinishedCount++;
                    }
                    else
                    {
                        // The album's failure is counted here, and the run's FailedCount is
                        // counted inside Fail.
                        set.FailedCount++;
                        Fail(task.Url, "下载失败");
                    }
                }
                set.Status = SetStatus.DownloadOver;
            }
            site.Status = SiteStatus.DownloadOver;
        }

        private void Fail(string url, string message)
        {
            FailedCount++;
            failedUrls.Add(url);
            Log(string.Format("下载失败 {0} {1}", url, message));
        }

        private static void Log(string message)
        {
            // One log file per day, named yyyy-MM-dd.app.log, in the start folder.
            string file = string.Format(@"{0}\{1}.app.log", Application.StartupPath, DateTime.Now.ToString("yyyy-MM-dd"));
            File.AppendAllText(file, string.Format("{0} {1}\r\n", DateTime.Now.ToString("HH:mm:ss"), message), Encoding.UTF8);
        }
    }
}
