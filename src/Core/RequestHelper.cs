/*
 * Runs a background loop that makes one pass per second until close is called. A pass fetches a
 * version string when a check was requested and compares it with the running product version. Each
 * pass also asks the service whether the stored token is still online and sets
 * Global.Instance.IsOffLine when it is not. LaunchTask starts the loop, and close ends it after
 * the current pass.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Obremex.CommonLib.Net;
using Obremex.Framework.WebServiceCaller;

namespace Obremex.Download.Core
{
    // 后台检查新版本，以及账号是否已在别处登录
    public class RequestHelper
    {
        public static RequestHelper Instance = new RequestHelper();

        /// <summary>
        /// Volatile so that the worker loop sees a close() made from another thread.
        /// </summary>
        private volatile bool isRunning;

        public bool IsCheckVersion { get; set; }
        public bool HasNewVersion { get; set; }
        public string NewVersionUrl { get; set; }

        public void LaunchTask()
        {
            isRunning = true;
            Thread thread = new Thread(Run);
            thread.IsBackground = true;
            thread.Start();
        }

        public void close()
        {
            isRunning = false;
        }

        private void Run()
        {
            while (isRunning)
            {
                if (IsCheckVersion)
                {
                    // Cleared before the fetch, so one request triggers exactly one check; set it
                    // again to check again.
                    IsCheckVersion = false;
                    try
                    {
                        string version = new PIWebRequest().GetHtml(NewVersionUrl, "UTF-8").Trim();
                        HasNewVersion = new Version(version) > new Version(Application.ProductVersion);
                    }
                    catch (Exception)
                    {
                        HasNewVersion = false;
                    }
                }
                string token = Global.Token;
                // Without a token the online check is skipped.
                if (!string.IsNullOrEmpty(token) && !User.Instance.IsOnline(token))
                {
                    Global.Instance.IsOffLine = true;
                }
                Thread.Sleep(1000);
            }
        }
    }
}
