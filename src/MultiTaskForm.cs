/*
 * Runs a multi-task image gathering session from one window. The user adds site rows built from
 * the selected template; Begin copies every site row's Site into the GatherManager singleton and
 * starts it, and timerMonitor then polls that manager to refresh progress and the grid. listDGVR
 * is the shared index from each Site or Set key to its grid row, so every add, insert, delete and
 * clear path has to change dgvTask and listDGVR together. Rows for individual albums (Sets) are
 * created only during polling, once a site reports detaching or download over. A second,
 * one-minute timer refreshes free disk space and reacts to the account being signed in elsewhere,
 * and closing the form can start an update download on a worker thread.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Obremex.CommonLib.App;
using Obremex.Download.Album;
using Obremex.Download.Core;
using Obremex.Download.Engine;
using Obremex.CommonLib.Hardware;
using Obremex.CommonLib.Model;
using Obremex.CommonLib.MultiMedia;
using Obremex.CommonLib.Net;
using Obremex.Download.MultiTask;
using Obremex.ThirdPart.WinForm.Control;
using DataGridViewEx = Obremex.ThirdPart.WinForm.Control.DataGridViewEx;
using Task = Obremex.Download.Engine.Task;

namespace Obremex.Download
{
    public partial class MultiTaskForm : Form
    {
        /// <summary>
        /// Maps Site and Set keys to their grid rows, each tagged with the KEY_DGVR.SITE or
        /// KEY_DGVR.SET group so Begin can fetch only site rows. The IsIn checks against this list
        /// are what stop a key from getting a second row.
        /// </summary>
        SmartList<DataGridViewRow> listDGVR = new SmartList<DataGridViewRow>();
        /// <summary>
        /// Used only by FormClosed, and only when isLaunchUpdate is set, to run
        /// ExecuteCallbackFunction on its own thread.
        /// </summary>
        SingleThreadManager stmUpdate = new SingleThreadManager();
        /// <summary>
        /// Set by LiveUpdate just before Close so that FormClosed knows to start the update
        /// download.
        /// </summary>
        bool isLaunchUpdate = false;

        /// <summary>
        /// Only builds the controls; timers, template binding, saved settings and the manager
        /// callback are set up in MultiTaskForm_Load.
        /// </summary>
        public MultiTaskForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Batch add: every URL from the dialog goes through add_site in silent mode, so empty or
        /// invalid entries are dropped without message boxes, and duplicates are dropped by
        /// InsertDGVSite's own key check.
        /// </summary>
        private void New()
        {
            NewTaskForm form = new NewTaskForm();
            if (form.ShowDialog() == DialogResult.OK)
            {
                foreach (string url in form.site_urls)
                {
                    add_site(url, true, false);
                }
            }
        }

        /// <summary>
        /// The combo uses OwnerDrawVariable, so each item's height must be supplied here; every
        /// item gets 20 pixels, and DrawItem offsets the text 3 pixels down inside that row.
        /// </summary>
        private void cbxTemplate_MeasureItem(object sender, MeasureItemEventArgs e)
        {
            e.ItemHeight = 20;
        }

        private void cbxTemplate_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Index is -1 when there is no item to paint, for example while the list is empty, and
            // indexing Items with it would throw.
            if (e.Index < 0)
                return;
            e.DrawBackground();
            e.DrawFocusRectangle();
            using (Brush brush = new SolidBrush(e.ForeColor))
            {
                // Items that are not Template objects keep only the painted background and focus
                // rectangle.
                Template template = cbxTemplate.Items[e.Index] as Template;
                if (template == null) return;
                e.Graphics.DrawString(template.Name, e.Font, brush, e.Bounds.X, e.Bounds.Y + 3);
            }
        }

        /// <summary>
        /// Builds a Site from the selected template and the input, validates it, and appends its
        /// row. Checks run in order: template selected, input non-empty, then the site's own
        /// check_input. silent suppresses every message box; each failure returns false. When
        /// silent and the key is already queued, no row is added but the result is still true.
        /// </summary>
        private bool add_site(string url, bool silent = false, bool isAppendDB = true)
        {
            Template template = cbxTemplate.SelectedItem as Template;
            if (template == null)
            {
                // With no template selected this returns false without a message, even when not
                // silent.
                return false;
            }
            if (string.IsNullOrEmpty(url))
            {
                if (!silent)
                {
                    MessageBox.Show("请输入要搞的嘛咪的网");
                    tbxUrl.Focus();
                }
                return false;
            }

            Site site = null;
            // Program templates receive the application folder with a trailing backslash; the
            // System and UserDefineEasy types are created without an argument.
            switch (template.Type)
            {
                case TemplateType.System:
                    site = template.CreateSiteInstance();
                    break;
                case TemplateType.Program:
                    site = template.CreateSiteInstance(Application.StartupPath + "\\");
                    break;
                case TemplateType.UserDefineEasy:
                    site = template.CreateSiteInstance();
                    break;
            }
            
            // Both fields get the raw input; UserArgs is what the name column shows when the site
            // has no Name yet.
            site.StartUrl = site.UserArgs = url;

            // check_input returns one of Site's VALIDATE_RESULT constants, or any other text,
            // which the default branch treats as an error message and shows to the user.
            string msg = site.check_input(url);
            string tip = "";
            switch (msg)
            {
                case Obremex.Download.Core.Site.VALIDATE_RESULT_CORRECT:
                    break;
                case Obremex.Download.Core.Site.VALIDATE_RESULT_SHOULD_NOT_NULL:
                    if (!silent)
                    {
                        tip = string.Format("{0}类型的模板下请输入要搞的东西\r\n\r\n请输入一个作品编号或一个作品链接", site.CurrentTemplate.Name, url);
                        MessageBox.Show(tip);
                    }
                    return false;
                // A cancelled validation always returns false with no message, silent or not.
                case Obremex.Download.Core.Site.VALIDATE_RESULT_CANCEL:
                    return false;
                default:
                    if (!silent)
                    {
                        tip =
                            string.Format("{0}类型的模板下您的输入有误\r\n\r\n您的输入：{1}\r\n\r\n错误信息：{2}", site.CurrentTemplate.Name,
                                          url, msg);
                        MessageBox.Show(tip);
                    }
                    return false;
            }

            // Outside silent mode, a key that is already queued shows a message and stops here; in
            // silent mode InsertDGVSite skips it instead.
            bool isIn = listDGVR.IsIn(site.Key);
            if (!silent && isIn)
            {
                MessageBox.Show("这个作品已经在您的作品队列中了");
                if(isIn)
                    return false;
            }
            InsertDGVSite(dgvTask, site);
            return true;
        }


        /// <summary>
        /// Adds the single URL from the text box with all messages enabled.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            add_site(tbxUrl.Text, false, true);
        }
        /// <summary>
        /// The row's Tag holds the Site, which is how Begin and Delete get back from a row to its
        /// task. Cells[1] is the site column, and the key goes into listDGVR under the SITE group.
        /// </summary>
        private void InsertDGVSite(DataGridView dgv, Site site)
        {
            if (listDGVR.IsIn(site.Key))
                return;

            DataGridViewRow dgvr = new DataGridViewRow();
            dgvr.CreateCells(dgv);
            dgvr.Tag = site;
            dgvr.Cells[1].Value = string.IsNullOrEmpty(site.Name) ? site.UserArgs : site.Name;
            dgv.Rows.Add(dgvr);
            listDGVR.Add(site.Key, dgvr, KEY_DGVR.SITE);
        }

        /// <summary>
        /// Inserts an album row straight below its site's existing children and registers it as a
        /// child of the site's group cell in column 0. Example: a site row at index 4 with two
        /// children at 5 and 6 gets the new child at 4 + 2 + 1 = 7. The insert position must be
        /// computed before AddChildCellRange, because ChildCells.Length counts only the children
        /// already added.
        /// </summary>
        private void InsertDGVSet(DataGridViewRow dgvrSite, DataGridView dgv, Set previewSet)
        {
            if (listDGVR.IsIn(previewSet.Key))
                return;

            DataGridViewRow dgvrChild = new DataGridViewRow();
            dgvrChild.CreateCells(dgv);
            dgvrChild.Tag = previewSet;
            dgvrChild.Cells[1].Value = string.IsNullOrEmpty(previewSet.Name) ? previewSet.Url : previewSet.Name;
            DataGridViewGroupCell dgvgcSite = dgvrSite.Cells[0] as DataGridViewGroupCell;
            DataGridViewGroupCell dgvgcChild = dgvrChild.Cells[0] as DataGridViewGroupCell;
            if (dgvgcSite.ChildCells == null || dgvgcSite.ChildCells.Length == 0)
            {
                dgv.Rows.Insert(dgvrSite.Index + 1, dgvrChild);
            }
            else
            {
                dgv.Rows.Insert(dgvrSite.Index + dgvgcSite.ChildCells.Length + 1, dgvrChild);
            }
            dgvgcSite.AddChildCellRange(dgvgcChild);
            listDGVR.Add(previewSet.Key, dgvrChild, KEY_DGVR.SET);
        }
        protected void Update2DGV(DataGridView dgv, Task item)
        {
            listDGVR.IsIn(item.md5);
        }

        /// <summary>
        /// The button's text doubles as run state: "停止" means a gather is active, so a click asks
        /// for confirmation and cancels.
        /// </summary>
        private void btnBegin_Click(object sender, EventArgs e)
        {
            if (btnBegin.Text == "停止")
            {
                if (MessageBox.Show("确定要停止下载吗?", "", MessageBoxButtons.YesNo) ==
                    DialogResult.No)
                {
                    return;
                }
                // Both buttons stay disabled until timerMonitor sees Over or Abort and restores
                // them.
                lblProgress.Text = "正停止下载，若有内页未解析完成请等待完成解析...";
                btnBegin.Enabled = false;
                btnPause.Enabled = false;
                GatherManager.Instance.Cancel(false);
                return;
            }

            // With an empty queue, the URL in the text box is tried as the one task; if it is
            // rejected, nothing starts.
            if (listDGVR.Count == 0)
            {
                if (!add_site(tbxUrl.Text, false, true))
                    return;
            }
            
            // The manager is rebuilt from the site rows on each start, and each Site is Reset so
            // counters from an earlier run do not carry over.
            GatherManager.Instance.Clear();
            List<DataGridViewRow> list = listDGVR.GetValueByGroup(KEY_DGVR.SITE);
            foreach (DataGridViewRow dgvr in list)
            {
                Site site = dgvr.Tag as Site;
                if (site != null)
                {
                    site.Reset();
                    GatherManager.Instance.AddSite(site);
                }
            }
            // If Begin refuses, the buttons keep their idle state.
            if (!GatherManager.Instance.Begin())
            {
                return;
            }
            lblProgress.Text = "";
            btnBegin.Text = "停止";
            btnPause.Enabled = true;
            // Zeroed here; timerMonitor sets Maximum only once PlanCount is above zero.
            tSmartProgressBar1.Maximum = 0;
            tSmartProgressBar1.Value = 0;
            // Both values are read back on the next launch: LAST_URL by Load, and LAST_TEMPLATE by
            // update_template_list through SelectedValue, which holds the template's Number
            // because of the ValueMember set there.
            Global.config.setValue(APP_RECORD_KEY.LAST_URL, tbxUrl.Text, true);
            Global.config.setValue(APP_RECORD_KEY.LAST_TEMPLATE, cbxTemplate.SelectedValue.ToString(), true);

        }

        /// <summary>
        /// The button's text is the pause state; the button is enabled only while a run is active.
        /// </summary>
        private void btnPause_Click(object sender, EventArgs e)
        {
            if (btnPause.Text == "暂停")
            {
                btnPause.Text = "继续";
                GatherManager.Instance.Pause();
            }
            else
            {
                btnPause.Text = "暂停";
                GatherManager.Instance.Resume();
            }
        }

        /// <summary>
        /// Registered as the manager's selection callback in Load. With SELECT_TYPE.ALL, every
        /// preview set is copied into SelectedSets with no dialog; otherwise AlbumSelectForm makes
        /// the choice, and cancelling returns false.
        /// </summary>
        private bool ExecuteCallbackSelectForm(Site site)
        {
            string selectType = Global.config.getValue(APP_RECORD_KEY.SELECT_TYPE);
            if (selectType == SELECT_TYPE.ALL)
            {
                site.SelectedSets.AddRange(site.PreviewSets);
                return true;
            }

            AlbumSelectForm asf = new AlbumSelectForm(site);
            site.LastMessage = "请选择作品：";
            if (asf.ShowDialog() == DialogResult.OK)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Polls the manager on the UI thread; the designer sets no Interval, so the WinForms timer
        /// default applies. The first part updates the overall label and bar, and the second walks
        /// every site to refresh rows.
        /// </summary>
        private void timerMonitor_Tick(object sender, EventArgs e)
        {
            string msgStatus = "";
            // The new-version flag is consumed only while idle, so the link changes once and never
            // during a run.
            if (RequestHelper.Instance.HasNewVersion && GatherManager.Instance.Status == GatherStatus.None)
            {
                RequestHelper.Instance.HasNewVersion = false;
                llSoftwareUpdate.LinkColor = Color.Red;
                llSoftwareUpdate.Text = "发现新版本，点击下载";
            } 
            switch (GatherManager.Instance.Status)
            {
                case GatherStatus.None:
                    // While idle the site rows are not refreshed; the final refresh happens on the
                    // Over or Abort tick, which sets Status to None and then falls through to the
                    // site loop below.
                    return;
                case GatherStatus.Running:
                    //显示全部任务进度
                    if (GatherManager.Instance.PlanCount > 0)
                    {
                        // Example: 1 finished of 3 planned gives 33.33, shown as 33%.
                        double gatherProgress = Math.Round(GatherManager.Instance.FinishedCount * 100.0 / GatherManager.Instance.PlanCount, 0);
                        lblProgress.Text = string.Format("共 {0}/{1} 个({2}%)", GatherManager.Instance.FinishedCount, GatherManager.Instance.PlanCount, gatherProgress);
                        tSmartProgressBar1.Maximum = GatherManager.Instance.PlanCount;
                        tSmartProgressBar1.Value = GatherManager.Instance.FinishedCount;
                    }
                    break;
                case GatherStatus.Over:
                case GatherStatus.Abort:
                    if (GatherManager.Instance.Status == GatherStatus.Abort)
                    {
                        if (GatherManager.Instance.AbortCauseTrial)
                        {
                            lblProgress.Text = "您使用的版本不支持该功能，请购买正式版本";
                        }
                        else
                        {
                            lblProgress.Text = "抓取进程已终止";
                        }
                    }
                    else
                    {
                        lblProgress.Text = string.Format("共完成 {0} 个作品，{1} 个错误，{2} 个已忽略",
                                                 GatherManager.Instance.FinishedCount, GatherManager.Instance.FailedCount,
                                                 GatherManager.Instance.FilterCount);
                        // The bar is shown full at PlanCount after a normal finish, even when some
                        // items failed or were filtered.
                        tSmartProgressBar1.Maximum = GatherManager.Instance.PlanCount;
                        tSmartProgressBar1.Value = GatherManager.Instance.PlanCount;
                    }
                    // Resetting to None makes the completion block below run exactly once; later
                    // ticks leave at the None case.
                    GatherManager.Instance.Status = GatherStatus.None;

                    // A missing setting counts as YES, but the sound plays only when something was
                    // planned.
                    string isRing = Global.config.getValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED);
                    if (string.IsNullOrEmpty(isRing))
                        isRing = IS_OPTION_ON.YES;
                    if (isRing == IS_OPTION_ON.YES && GatherManager.Instance.PlanCount > 0)//自动播放提示音
                    {
                        string file = string.Format(@"{0}\ring.mp3", Application.StartupPath);
                        MCI m = new MCI();
                        m.FileName = file;
                        m.play(false);
                    }
                    // A missing setting counts as NO. When it is YES, "shutdown -s -t 60" is
                    // written to a hidden cmd process, so Windows shuts down after a 60-second
                    // delay.
                    string shutDown = Global.config.getValue(APP_RECORD_KEY.SHUTDOWN_COMPLETED);
                    if (string.IsNullOrEmpty(shutDown))
                        shutDown = IS_OPTION_ON.NO;
                    if (shutDown == IS_OPTION_ON.YES)//任务完成关机
                    {
                        Process p = new Process();
                        p.StartInfo.FileName = "cmd.exe";
                        p.StartInfo.UseShellExecute = false;    //是否使用操作系统shell启动
                        p.StartInfo.RedirectStandardInput = true;//接受来自调用程序的输入信息
                        p.StartInfo.RedirectStandardOutput = true;//由调用程序获取输出信息
                        p.StartInfo.RedirectStandardError = true;//重定向标准错误输出
                        p.StartInfo.CreateNoWindow = true;//不显示程序窗口
                        p.Start();
                        p.StandardInput.WriteLine("shutdown -s -t 60");
                        p.StandardInput.Close();
                        p.Close();
                    }
                    // Default balloon text; it is replaced when the run stopped short because of
                    // the trial limit.
                    string tip = "输出目录中已有详情内容，单击此按钮查看";
                    if (GatherManager.Instance.FinishedCount < GatherManager.Instance.PlanCount)
                    {
                        if (GatherManager.Instance.AbortCauseTrial)//用户使用的是试用版本
                        {
                            tip = "您使用的版本不支持该功能，请购买正式版本";
                        }
                        else
                        {
                            // The failed-URL page opens only when not every planned item finished,
                            // the run was not a trial abort, and CUSTOM_FAIL_URL is YES.
                            string custom = Global.config.getValue(APP_RECORD_KEY.CUSTOM_FAIL_URL);
                            if (custom == IS_OPTION_ON.YES)
                            {
                                string url = string.Format(@"{0}/下载失败的URLs.htm", Application.StartupPath);
                                WebFormShow wfs = new WebFormShow(550, 400);
                                wfs.Text = "下载失败的URLs";
                                wfs.Url = url;
                                wfs.ShowDialog();
                            }
                        }
                    }
                    // The balloon appears only if at least one item finished.
                    if (GatherManager.Instance.FinishedCount > 0)
                    {                        
                        toolTipHelp.IsBalloon = true;
                        toolTipHelp.Show("", btnOpenFolder);
                        toolTipHelp.Show(tip, btnOpenFolder);
                    }
                    // Restores the idle buttons that Stop or CheckMultiOnline disabled.
                    btnPause.Enabled = false;
                    btnBegin.Text = "抓！";
                    btnBegin.Enabled = true;
                    break;
            }

            // Every site the manager holds is matched to its row by Key; sites whose rows were
            // deleted or cleared give null and are skipped.
            List<Site> listSites = GatherManager.Instance.GetAllSites();
            foreach (Site site in listSites)
            {
                DataGridViewRow dgvrSite = listDGVR.GetValue(site.Key);
                if (dgvrSite == null)
                    continue;
                switch (site.Status)
                {
                    case SiteStatus.Plan:
                        break;
                    case SiteStatus.Spider:
                    case SiteStatus.SpiderOver:
                        // During spidering, the site's status cell shows how many preview sets
                        // have been found.
                        msgStatus = string.Format("发现 {0} 个作品", site.PreviewSets.Count);
                        dgvrSite.Cells[2].Value = msgStatus;
                        break;
                    case SiteStatus.Detaching:
                    case SiteStatus.DetachOver:
                        // Album rows are created lazily while detaching; InsertDGVSet ignores keys
                        // already present, so repeated ticks add nothing twice.
                        foreach (Set sSet in site.SelectedSets)
                        {
                            DataGridViewRow dgvrSet = listDGVR.GetValue(sSet.Key);
                            if (dgvrSet == null)
                            {
                                InsertDGVSet(dgvrSite, dgvTask, sSet);
                            }
                        }
                        // Only sets in the manager's RUNNING_LIST group get their status cells
                        // updated.
                        List<Set> setList = site.Sets.GetValueByGroup(KEY_COLLECTION.RUNNING_LIST);
                        foreach (Set set in setList)
                        {
                            string msgSetStatus = "";
                            string finishEnd = "";
                            DataGridViewRow dgvrSet = listDGVR.GetValue(set.Key);
                            switch (set.Status)
                            {
                                case SetStatus.Plan:
                                case SetStatus.DetachOver:
                                    if (set.PlanCount > 0)
                                    {
                                        // Example: 5 of 8 images gives 62.5, which rounds to the
                                        // even 62 under Math.Round's default rounding.
                                        double progress = Math.Round(set.FinishedCount * 100.00 / set.PlanCount, 0);
                                        msgSetStatus = string.Format("共 {0}/{1} 个({2}%)", set.FinishedCount, set.PlanCount, progress);
                                        dgvrSet.Cells[2].Value = msgSetStatus;
                                    }
                                    break;
                                case SetStatus.DownloadOver:
                                    if (set.PlanCount > 0)
                                    {
                                        msgSetStatus = string.Format("下载完成 {0} 个，错误 {1} 个，忽略 {2} 个", set.FinishedCount, set.FailedCount, set.FilterCount);
                                        dgvrSet.Cells[2].Value = msgSetStatus;

                                    }
                                    // Column 4 is the finish time; writing only while it is null
                                    // stamps the time of the first tick that saw the set done.
                                    if (dgvrSet.Cells[4].Value == null)
                                    {
                                        finishEnd = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
                                        dgvrSet.Cells[4].Value = finishEnd;
                                    }
                                    break;

                            }

                            if (dgvrSite != null)
                            {
                                msgStatus = string.Format("发现 {0} 个作品", site.PreviewSets.Count);
                                dgvrSite.Cells[2].Value = msgStatus;

                                // A name column still showing a raw http address is replaced with
                                // the site's Name once it is known, or with StartUrl when Name
                                // stays empty.
                                string site_name = dgvrSite.Cells[1].Value.ToString();
                                if (!string.IsNullOrEmpty(site_name) && site_name.StartsWith("http"))
                                {
                                    dgvrSite.Cells[1].Value = string.IsNullOrEmpty(site.Name)
                                                                  ? site.StartUrl
                                                                  : site.Name;
                                }
                            }
                        }
                        break;
                    case SiteStatus.DownloadOver:
                        {
                            // a quick site can finish between two ticks, before its albums got rows
                            foreach (Set sSet in site.SelectedSets)
                            {
                                // InsertDGVSet skips keys that already have rows, so this loop
                                // adds only the missing ones.
                                InsertDGVSet(dgvrSite, dgvTask, sSet);
                            }
                            List<Set> listSet = site.Sets.GetValueByGroup(KEY_COLLECTION.RUNNING_LIST);
                            foreach (Set set in listSet)
                            {
                                string msgSetStatus = "";
                                string finishEnd = "";
                                DataGridViewRow dgvrSet = listDGVR.GetValue(set.Key);
                                switch (set.Status)
                                {
                                    case SetStatus.DownloadOver:
                                        msgSetStatus = string.Format("下载完成 {0} 个，错误 {1} 个，忽略 {2} 个",
                                                                     set.FinishedCount, set.FailedCount, set.FilterCount);
                                        dgvrSet.Cells[2].Value = msgSetStatus;
                                        if (dgvrSet.Cells[4].Value == null)
                                        {
                                            finishEnd = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
                                            dgvrSet.Cells[4].Value = finishEnd;
                                        }
                                        break;
                                }
                            }
                            if (dgvrSite != null)
                            {
                                msgStatus = string.Format("下载完成 {0} 个，错误 {1} 个，忽略 {2} 个",
                                                                  site.FinishedCount, site.FailedCount, site.FilterCount);
                                dgvrSite.Cells[2].Value = msgStatus;
                                // As with the sets, the site's finish time is stamped once, on the
                                // first tick that sees DownloadOver.
                                if (dgvrSite.Cells[4].Value == null)
                                {
                                    string finishEnd = DateTime.Now.ToString("yyyy年MM月dd日 HH:mm");
                                    dgvrSite.Cells[4].Value = finishEnd;
                                }
                            }
                        }
                        break;
                    case SiteStatus.Abort:
                        // A cancelled site shows "用户取消" in its status column.
                        dgvrSite.Cells[2].Value = "用户取消";
                        break;
                }
            }


        }

        /// <summary>
        /// Rebinds the template combo to the templates usable by the current AppVersion and
        /// restores LAST_TEMPLATE through SelectedValue; an unknown value leaves nothing selected,
        /// so the first template is picked. During Load, the SelectedIndexChanged handler is not
        /// attached yet, so the settings link is set here.
        /// </summary>
        private void update_template_list()
        {
            List<Template> listTemplate = TemplateManager.GetUsableTemplate(Global.Instance.AppVersion);
            
            // With no usable templates, the previous binding stays and only a message is shown.
            if(listTemplate.Count == 0)
            {
                MessageBox.Show("未找到可用的模板，请尝试重新安装软件");
                return;
            }

            cbxTemplate.DataSource = listTemplate;
            cbxTemplate.DisplayMember = "Name";
            cbxTemplate.ValueMember = "Number";
            cbxTemplate.SelectedValue = Global.config.getValue(APP_RECORD_KEY.LAST_TEMPLATE);
            if(cbxTemplate.SelectedItem == null)
            {
                cbxTemplate.SelectedIndex = 0;
            }
            else
            {
                Template t = cbxTemplate.SelectedItem as Template;
                if (t != null)
                {
                    llPrivateSetting.Visible = !string.IsNullOrEmpty(t.SettingShowName);
                    llPrivateSetting.Text = t.SettingShowName;
                }
            }
        }

        /// <summary>
        /// Shows the licence state for a signed-in, non-trial user. TimeSpan.Days truncates, so 29
        /// days and 23 hours left shows 29 and turns the label red, since anything under 30 days is
        /// flagged.
        /// </summary>
        private void update_license()
        {
            if (!string.IsNullOrEmpty(Global.Token) && !Global.IsTrial)
            {
                DateTime expireTime = Global.Instance.GetExpireDate();
                int days = (expireTime - DateTime.Now).Days;
                if (days < 30) lblUserInfo.ForeColor = Color.Red;
                lblUserInfo.Text = string.Format("证书有效，{0} 天后到期", days);
                llLogin.Text = "退出登录";
            }
            else
            {
                lblUserInfo.Text = "";
            }
        }

        #region form

        /// <summary>
        /// The order matters: OUTPUT_FOLDER fills the save box before CheckDiskFreeSpace reads it,
        /// and the selection callback is set before any Begin can call it. SelectedIndexChanged is
        /// attached last so that binding the list inside update_template_list cannot fire it during
        /// startup.
        /// </summary>
        private void MultiTaskForm_Load(object sender, EventArgs e)
        {
            timerMonitor.Start();
            if (string.IsNullOrEmpty(Global.config.getValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED)))
            {
                Global.config.setValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED, IS_OPTION_ON.YES, false);
            }
            tbxSaveFolder.Text = Global.config.getValue(APP_RECORD_KEY.OUTPUT_FOLDER);
            update_license();

            setTitle();
            update_template_list();

            dgvTask.ReadOnly = true;
            GatherManager.Instance._ExecuteCallbackSelectForm = ExecuteCallbackSelectForm;
            tbxUrl.Text = Global.config.getValue(APP_RECORD_KEY.LAST_URL);
            CheckDiskFreeSpace();
            timerCheckOther.Start();

            wbAD.Navigate("http://ads.example/");
            // Starts the background version check with a URL carrying the app version; its result
            // arrives later as HasNewVersion, which timerMonitor reads.
            RequestHelper.Instance.IsCheckVersion = true;
            RequestHelper.Instance.NewVersionUrl = string.Format("{0}/assets/wp/newVersion.html?version={1}", Global.OfficalWebsite, Global.Instance.AppVersion);
            RequestHelper.Instance.LaunchTask();
            cbxTemplate.SelectedIndexChanged += new EventHandler(cbxTemplate_SelectedIndexChanged);
        }

        /// <summary>
        /// Opens the save folder in the shell, or says nothing has been downloaded yet when the
        /// folder does not exist.
        /// </summary>
        private void btnOpenFolder_Click(object sender, EventArgs e)
        {
            string folder = tbxSaveFolder.Text;
            if (string.IsNullOrEmpty(folder))
                return;
            if (Directory.Exists(folder))
            {
                Process.Start(folder);
            }
            else
            {
                MessageBox.Show(folder + "\r\n还没有下载任何东西");
            }
        }

        private void btnBatch_Click(object sender, EventArgs e)
        {
            New();
        }


        /// <summary>
        /// Clears the manager, the grid and listDGVR together so that the key index never points at
        /// removed rows.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            GatherManager.Instance.Clear();
            dgvTask.Rows.Clear();
            listDGVR.Clear();
        }

        /// <summary>
        /// Hovering focuses the box and selects its text, so a paste replaces the whole previous
        /// URL.
        /// </summary>
        private void tbxUrl_MouseEnter(object sender, EventArgs e)
        {
            tbxUrl.Focus();
            tbxUrl.SelectAll();
        }

        /// <summary>
        /// Only rows whose Tag is a Site are removed, together with their listDGVR entry; selected
        /// album rows are left as they are.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow dgvr in dgvTask.SelectedRows)
            {
                Site site = dgvr.Tag as Site;
                if(site != null)
                {
                    listDGVR.Delete(site.Key);
                    dgvTask.Rows.Remove(dgvr);
                }
            }
        }

        /// <summary>
        /// Closes the manager and the request helper first. If LiveUpdate asked for it, the update
        /// download is then started on stmUpdate's thread, and the configuration is saved last.
        /// </summary>
        private void MultiTaskForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            GatherManager.Instance.Close();
            RequestHelper.Instance.close();
            if (isLaunchUpdate)
            {
                stmUpdate.EnableRun = true;
                stmUpdate.CreateThread(null, ExecuteCallbackFunction, this, null);
                stmUpdate.Start();
            }

            Global.config.save(true);
        }

        /// <summary>
        /// Downloads the update for this AppVersion into upgradefile, naming the zip after
        /// ProductVersion, and opens it through the shell on success; on failure the user is
        /// pointed to the website. The return value is always false.
        /// </summary>
        private bool ExecuteCallbackFunction(object param)
        {
            string downloadUrl = string.Format("http://{0}.updates.example/{1}.html",
                                               Global.DownloadDomain, Global.Instance.AppVersion.ToLower());
            string saveFile = string.Format(@"{0}\upgradefile\{1}.zip", Application.StartupPath, this.ProductVersion);
            PIWebRequest piWebRequest = new PIWebRequest();
            if (piWebRequest.Download2File(downloadUrl, saveFile, 2))
            {
                Process.Start(saveFile);
            }
            else
            {
                MessageBox.Show(string.Format("下载更新失败，请手动访问啄木鸟首页下载. {0}", Global.OfficalWebsite));
            }

            return false;
        }

        #endregion form

        private void tsmiViewLog_Click(object sender, EventArgs e)
        {
            // The log file name is today's date in yyyy-MM-dd followed by ".app.log"; if it does
            // not exist, nothing happens.
            string file = string.Format(@"{0}\{1}.app.log", Application.StartupPath, DateTime.Now.ToString("yyyy-MM-dd"));
            if (File.Exists(file))
            {
                Process.Start(file);
            }
        }
        
        /// <summary>
        /// Two template Numbers get special actions, opening a web page or the custom SettingForm
        /// dialog, instead of updating the settings link; every other template shows the link only
        /// when it has a SettingShowName.
        /// </summary>
        private void cbxTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            Template t = cbxTemplate.SelectedItem as Template;
            if (t == null)
                return;
            if (t.Number == "po.mm131.feng")
            {
                Process.Start("http://www.partner-gallery.example/");
            }
            else if (t.Number == "yikeshangbian")
            {
                new Obremex.Download.Album.Custom.SettingForm().ShowDialog();
            }
            else
            {
                llPrivateSetting.Visible = !string.IsNullOrEmpty(t.SettingShowName);
                llPrivateSetting.Text = t.SettingShowName;
            }

        }

        /// <summary>
        /// Sends general feedback under the "软件建议" category; only an OK result is confirmed to the
        /// user.
        /// </summary>
        private void tsmiFeedback_Click(object sender, EventArgs e)
        {
            string category = "软件建议";
            FeedbackForm form = new FeedbackForm();
            form.Category = category;
            form.Tip = "您想建议什么？";
            form.Text = "意见&建议";
            form.InputTip = "请留下您宝贵的意见或建议:";
            if(form.ShowDialog() == DialogResult.OK)
            {
                MessageBox.Show("您的留言已经发送");
            }
        }

        private void tsmiModifyPassword_Click(object sender, EventArgs e)
        {
            Obremex.Framework.UI.WinForm.UserModifyPasswordFormV1 form = new Obremex.Framework.UI.WinForm.UserModifyPasswordFormV1();
            form.ShowDialog();
        }

        private void tsmiOpenAppFolder_Click(object sender, EventArgs e)
        {
            Process.Start(Application.StartupPath);
        }

        /// <summary>
        /// Only raises the flag; any result appears through HasNewVersion on a later timerMonitor
        /// tick.
        /// </summary>
        private void tsmiLiveUpdate_Click(object sender, EventArgs e)
        {
            RequestHelper.Instance.IsCheckVersion = true;
        }

        /// <summary>
        /// Close leads to MultiTaskForm_FormClosed, which reads the flag and starts the update
        /// download.
        /// </summary>
        private void LiveUpdate()
        {
            isLaunchUpdate = true;
            Close();
        }

        /// <summary>
        /// Builds a title of the form "ProductName editionversion ProductVersion" plus ", 未授权" for
        /// trial use. Example: PRO and licensed gives "name 专业版 x.y"; an AppVersion outside the
        /// four cases leaves the edition empty, giving "name 版 x.y".
        /// </summary>
        private void setTitle()
        {
            string trialText = "";
            if (Global.IsTrial)
            {
                trialText = ", 未授权";
            }
            else
            {
                trialText = "";
            }
            string edition = "";
            switch (Global.Instance.AppVersion)
            {
                case AppId.PRO: edition = "专业"; break;
                case AppId.AO: edition = "傲娇"; break;
                case AppId.SHE: edition = "V客"; break;
                case AppId.XINGU: edition = "星座"; break;
            }
            Text = string.Format("{0} {1}版 {2}{3}",
                            Application.ProductName, edition, Application.ProductVersion, trialText);
        }

        /// <summary>
        /// On OK, a successful licence update switches to full mode: LAST_TEMPLATE becomes the
        /// first usable template (the loop breaks after one), and the licence label is refreshed. A
        /// failed update clears the token and falls back to trial. Ignore means trial use. The
        /// template list is rebuilt in both of those cases, and the title is refreshed in every
        /// case.
        /// </summary>
        private void Login()
        {
            Obremex.Framework.UI.WinForm.LoginFormV1 form = new Obremex.Framework.UI.WinForm.LoginFormV1();
            form.Caption = Application.ProductName + " - 登录";
            form.ForgetPasswordUrl =  String.Format("{0}/login/retrieve-password.html", Global.OfficalWebsite);
            DialogResult dr = form.ShowDialog();
            if (dr == DialogResult.OK)
            {
                if (Framework.WebServiceCaller.User.Instance.UpdateLicenseCode(Global.ProductCode, "LICENSE_TOKEN_PLACEHOLDER"))
                {
                    List<Template> listTempl = TemplateManager.GetUsableTemplate(Global.Instance.AppVersion);
                    foreach (Template t in listTempl)
                    {
                        Global.config.setValue(APP_RECORD_KEY.LAST_TEMPLATE, t.Number, true);
                        break;
                    }
                    Global.IsTrial = false;
                    llLogin.Text = "退出登录";
                    update_license();
                }
                else
                {
                    Global.Token = "";
                    Global.IsTrial = true;
                    MessageBox.Show("登录信息有误，请重试！");
                }
                update_template_list();
            }
            else if (dr == DialogResult.Ignore)
            {
                Global.IsTrial = true;
                update_template_list();
            }
            setTitle();
        }


        /// <summary>
        /// The link works as logout when a token exists and the session is not a trial, and as
        /// login otherwise. Logout succeeds only when the server returns exactly "logout_success";
        /// the licence, template list and title are then refreshed in trial mode.
        /// </summary>
        private void llLogin_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (!string.IsNullOrEmpty(Global.Token) && !Global.IsTrial)
            {
                if (MessageBox.Show("确定要退出登录吗?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    string msg = Framework.WebServiceCaller.User.Instance.Logout(Global.Token);
                    if (msg == "logout_success")
                    {
                        llLogin.Text = "登录";
                        Global.IsTrial = true;
                        Global.Token = "";
                        update_license();
                        update_template_list();
                        setTitle();
                    }
                    else
                    {
                        MessageBox.Show("退出登录失败！");
                    }
                }
            }
            else if (string.IsNullOrEmpty(Global.Token) || Global.IsTrial)
            {
                Login();
            }
        }

        private void tsmiSetting_Click(object sender, EventArgs e)
        {
            new SettingForm().ShowDialog();
        }

        /// <summary>
        /// The link text serves as the state: the exact text set by timerMonitor means an update is
        /// available and asks before calling LiveUpdate; any other text just asks for a new version
        /// check.
        /// </summary>
        private void llSoftwareUpdate_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (llSoftwareUpdate.Text == "发现新版本，点击下载")
            {
                if(MessageBox.Show("将要为您下载最新版本的程序", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    LiveUpdate();
                }
            }
            else
            {
                RequestHelper.Instance.IsCheckVersion = true;
            }
            
        }

        /// <summary>
        /// Paints the ad page's body in the form's back color so it blends in; for example,
        /// 240,240,240 gives "BACKGROUND:rgb(240,240,240)".
        /// </summary>
        private void wbAD_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            string style =string.Format( "BACKGROUND:rgb({0},{1},{2})", BackColor.R, BackColor.G, BackColor.B);
            wbAD.Document.Body.Style = style;
        }

        private void tsmiBuy_Click(object sender, EventArgs e)
        {
            string url = string.Format("{0}/assets/wp/product.html", Global.OfficalWebsite);
            Process.Start(url);
        }

        private void tsmiCustomService_Click(object sender, EventArgs e)
        {
            WebFormShow wfs = new WebFormShow(500, 280);
            wfs.Text = "在线客服";
            wfs.Url = string.Format("{0}/assets/outer/qq_server.html", Global.OfficalWebsite);
            wfs.ShowDialog();            
        }

        private void tsmiTourial_Click(object sender, EventArgs e)
        {
            Process.Start(Global.OfficalWebsite + "/assets/wp/howtouse.html");
        }

        private void tsmiWebSite_Click(object sender, EventArgs e)
        {
            Process.Start(Global.OfficalWebsite);
        }

        /// <summary>
        /// A stored path beginning with ".\" is relative to the application folder: ".\down"
        /// becomes StartupPath + "\down", because Substring(1) drops only the dot. The chosen
        /// folder is saved straight to OUTPUT_FOLDER.
        /// </summary>
        private void btnSelectSaveFolder_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            string folder = Global.config.getValue(APP_RECORD_KEY.OUTPUT_FOLDER);
            if (folder.StartsWith(@".\"))
            {
                fbd.SelectedPath = Application.StartupPath + folder.Substring(1);
            }
            else
            {
                fbd.SelectedPath = folder;    
            }
            if(fbd.ShowDialog() == DialogResult.OK)
            {
                tbxSaveFolder.Text = fbd.SelectedPath;
                Global.config.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, tbxSaveFolder.Text, true);
            }
        }
        /// <summary>
        /// Shows free space on the save folder's drive, with ".\" paths resolved as in
        /// btnSelectSaveFolder_Click. Above 1 GiB it shows GB to two decimals in gray, above 1 MiB
        /// whole MB in blue, and otherwise KB in red with a warning. Example: 524,288,000 bytes
        /// gives 500MB in blue.
        /// </summary>
        private void CheckDiskFreeSpace()
        {
            if (string.IsNullOrEmpty(tbxSaveFolder.Text))
                return;
            string folder = tbxSaveFolder.Text;
            if (folder.StartsWith(@".\"))
            {
                folder = Application.StartupPath + folder.Substring(1);
            }
            string driver = Obremex.CommonLib.IO.Path.getDriver(folder);
            if (string.IsNullOrEmpty(driver))
                return;
            string text = driver.ToUpper() + " 可用磁盘空间：";
            ulong nfreeSpace = AtapiDevice.GetFreeSpace(driver);
            if (nfreeSpace > 1024 * 1024 * 1024)
            {
                text += Math.Round(nfreeSpace * 1.0 / (1024 * 1024 * 1024), 2).ToString() + "GB";
                lblFreeDiskSpace.ForeColor = Color.FromArgb(98, 98, 98);
            }
            else if (nfreeSpace > 1024 * 1024)
            {
                text += Math.Round(nfreeSpace * 1.0 / (1024 * 1024), 0).ToString() + "MB";
                lblFreeDiskSpace.ForeColor = Color.Blue;
            }
            else
            {
                text += Math.Round(nfreeSpace * 1.0 / (1024), 0).ToString() + "KB 空间过于狭小";
                lblFreeDiskSpace.ForeColor = Color.Red;
            }
            lblFreeDiskSpace.Text = text;
        }

        /// <summary>
        /// IsOffLine true signals that the account is now signed in elsewhere. The gather is
        /// cancelled as Stop would do, and IsOffLine is set back to null so this runs only once.
        /// The token is cleared and the session drops to trial.
        /// </summary>
        private void CheckMultiOnline()
        {
            if(Global.Instance.IsOffLine.HasValue && Global.Instance.IsOffLine.Value)
            {
                lblProgress.Text = "正停止下载，若有内页未解析完成请等待完成解析...";
                btnBegin.Enabled = false;
                btnPause.Enabled = false;
                GatherManager.Instance.Cancel(false);
                Global.Instance.IsOffLine = null;
                Global.Token = "";
                llLogin.Text = "登录";
                Global.IsTrial = true;
                MessageBox.Show("您已在另一台电脑上登录，请重新登录");
            }
        }
        /// <summary>
        /// Runs every 60 seconds (Interval 60000) once Load has started the timer.
        /// </summary>
        private void timerCheckOther_Tick(object sender, EventArgs e)
        {
            CheckDiskFreeSpace();
            CheckMultiOnline();
        }

        /// <summary>
        /// Opens the selected template's own settings through CallSetting.
        /// </summary>
        private void llPrivateSetting_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(cbxTemplate.SelectedItem != null)
            {
                Template t = cbxTemplate.SelectedItem as Template;
                t.CallSetting();
            }
        }

        /// <summary>
        /// Requires a token. The server's CheckFeedback answer maps to a message, and only "ok"
        /// opens the feedback form under the "作品打分" category; any unlisted answer shows the
        /// unknown-error message.
        /// </summary>
        private void tsmiAppraise_Click(object sender, EventArgs e)
        {
            if(string.IsNullOrEmpty(Global.Token))
            {
                MessageBox.Show("温馨提醒啄木鸟图片下载器对全部会员开放\r\n啄木鸟不收取您任何费用\r\n好评降落猪！！！！\r\n(如有违反，直接举报该作者账号，举报成功100支持资金打赏)????????????????????????????????????\r\n\r\n链接：\r\n");
                return;
            }
            string category = "作品打分";
            string check = Framework.WebServiceCaller.User.Instance.CheckFeedback(Global.Token, category);
            FeedbackForm form;
            switch(check)
            {
                case "invalid_token":
                    MessageBox.Show("token无效，请重新登录");
                    break;
                case "no_rule":
                    MessageBox.Show("您的操作过于频繁，请稍后重试");
                    break;
                case "no_valid_code":
                    MessageBox.Show("您还没有购买该软件，请购买后重新登录");
                    break;
                case "error":
                    MessageBox.Show("网络错误，请检查网络后重试");
                    break;
                case "ok":
                    form = new FeedbackForm();
                    form.Category = category;
                    form.Tip = "请您留下作者喜欢的作品打分和编号:";
                    form.Text = "请您留下作者喜欢的作品打分和编号";
                    form.InputTip = "请留下作者喜欢的作品打分和编号:";
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("您的留言已经发送");
                    }
                    break;
                default:
                    MessageBox.Show("未知错误，请向开发者反馈！");
                    break;
            }
            
        }

        /// <summary>
        /// Uses the same token and CheckFeedback flow as tsmiAppraise_Click, but under the "粘贴分享码"
        /// category.
        /// </summary>
        private void tsmiShare_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(Global.Token))
            {
                MessageBox.Show("未登录，暂时无法使用该功能");
                return;
            }
            string category = "粘贴分享码";
            string check = Framework.WebServiceCaller.User.Instance.CheckFeedback(Global.Token, category);
            FeedbackForm form;
            switch (check)
            {
                case "invalid_token":
                    MessageBox.Show("token无效，请重新登录");
                    break;
                case "no_rule":
                    MessageBox.Show("您的操作过于频繁，请稍后重试");
                    break;
                case "no_valid_code":
                    MessageBox.Show("您还没有购买该软件，请购买后重新登录");
                    break;
                case "error":
                    MessageBox.Show("网络错误，请检查网络后重试");
                    break;
                case "ok":
                    form = new FeedbackForm();
                    form.Category = category;
                    form.Tip = "【将剪贴板里的分享码粘贴到输入框后点击确定】";
                    form.InputTip = "【请将摇一摇的分享码和楼盘的分享码彼此交换】分享链接将由您和作者共同享有，您将获“永久会员”作者获“永久会员”，您也可登录啄木鸟会员中心查看。";
                    form.Text = "粘贴分享码";
                    // The input must be "p", eight letters or digits, "p-", and then either five
                    // digits or nothing, because the uid group is optional: "pAb12Cd34p-12345" and
                    // "pAb12Cd34p-" both match, while "pAb12Cd34p-123" does not.
                    form.CheckPattern = @"^p(?<id>[A-Za-z0-9]{8})p-(?<uid>\d{5})?$";
                    form.InputError = "请输入正确的分享码";
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        MessageBox.Show("恭喜成功获得一位永久会员，请登录啄木鸟会员中心查看，点击啄木鸟菜单会员中心");
                    }
                    break;
                default:
                    MessageBox.Show("未知错误，请向开发者反馈！");
                    break;
            }

        }

        private void dgvTask_CellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
        }
    }
}
