using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Obremex.CommonLib.Win;
using Obremex.Download.Core;
using Obremex.Download.Engine;
using Obremex.Download.MultiTask;
using Xunit;

namespace Obremex.Download.Tests
{
    public class FormTests
    {
        [Fact]
        public void BatchDialogSplitsTheAddresses()
        {
            NewTaskForm form = new NewTaskForm();
            Gallery.Field<TextBox>(form, "tbxUserInput").Text = "a\r\n\r\nb\n";

            Gallery.Call(form, "btnSave_Click", null, EventArgs.Empty);

            Assert.Equal(new List<string> { "a", "b" }, form.site_urls);
            Assert.Equal(DialogResult.OK, form.DialogResult);

            NewTaskForm typed = new NewTaskForm();
            TextBox box = Gallery.Field<TextBox>(typed, "tbxUserInput");
            foreach (char key in "http://c")
            {
                box.SelectedText = key.ToString();
            }
            Gallery.Call(typed, "btnSave_Click", null, EventArgs.Empty);
            Assert.Equal(new List<string> { "http://c" }, typed.site_urls);
        }

        [Fact]
        public void MainWindowAddsGrabsAndShowsTheResult()
        {
            string dir = Gallery.NewFolder();
            Global.config.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, Path.Combine(dir, "out"), false);
            Global.config.setValue(APP_RECORD_KEY.CUSTOM_FAIL_URL, IS_OPTION_ON.NO, false);
            GatherManager.Instance._ExecuteCallbackSelectForm = null;
            string url = Gallery.Create(dir);
            MultiTaskForm form = new MultiTaskForm();
            Gallery.Call(form, "update_template_list");
            DataGridView grid = Gallery.Field<DataGridView>(form, "dgvTask");

            Assert.True((bool)Gallery.Call(form, "add_site", url, true, false));
            Gallery.Call(form, "add_site", url, true, false);
            Assert.False((bool)Gallery.Call(form, "add_site", "abc", true, false));
            Assert.Equal(1, grid.Rows.Count);

            Gallery.Call(form, "btnBegin_Click", null, EventArgs.Empty);
            Gallery.WaitForGrab();
            Gallery.Call(form, "timerMonitor_Tick", null, EventArgs.Empty);

            Assert.Equal(4, grid.Rows.Count);
            Assert.Equal("下载完成 4 个，错误 1 个，忽略 0 个", grid.Rows[0].Cells[2].Value);
            Assert.Equal("下载完成 3 个，错误 0 个，忽略 0 个", grid.Rows[1].Cells[2].Value);
            Assert.Null(grid.Rows[0].Cells[3].Value);
            Assert.Equal(DateTime.Now.ToString("yyyy年MM月dd日 "), grid.Rows[1].Cells[4].Value.ToString().Substring(0, 12));
            Assert.Equal("共完成 4 个作品，1 个错误，0 个已忽略", Gallery.Field<Label>(form, "lblProgress").Text);
        }

        [Fact]
        public void SettingsAreSavedAndTakeAllAlbumsWithoutAsking()
        {
            SettingForm form = new SettingForm();
            Gallery.Field<CheckBox>(form, "cbxSelectAll").Checked = true;
            Gallery.Field<CheckBox>(form, "cbxPlaySound").Checked = false;
            Gallery.Field<CheckBox>(form, "cbxShutdown").Checked = true;
            Gallery.Field<CheckBox>(form, "cbxShowFailUrl").Checked = true;
            try
            {
                Gallery.Call(form, "btnOK_Click", null, EventArgs.Empty);

                IniFile saved = new IniFile(Path.Combine(Application.StartupPath, "config.ini"));
                Assert.Equal(SELECT_TYPE.ALL, saved.getValue(APP_RECORD_KEY.SELECT_TYPE));
                Assert.Equal(IS_OPTION_ON.NO, saved.getValue(APP_RECORD_KEY.PLAY_SOUND_ON_COMPLETED));
                Assert.Equal(IS_OPTION_ON.YES, saved.getValue(APP_RECORD_KEY.SHUTDOWN_COMPLETED));
                Assert.True(Gallery.Field<CheckBox>(new SettingForm(), "cbxShowFailUrl").Checked);

                Site site = new ZmnxzTemplate().CreateSiteInstance();
                site.PreviewSets.Add(new Set() { Url = "http://gallery.example/a1.html" });
                Assert.True((bool)Gallery.Call(new MultiTaskForm(), "ExecuteCallbackSelectForm", site));
                Assert.Equal(site.PreviewSets, site.SelectedSets);
            }
            finally
            {
                Gallery.Field<CheckBox>(form, "cbxSelectAll").Checked = false;
                Gallery.Field<CheckBox>(form, "cbxShutdown").Checked = false;
                Gallery.Field<CheckBox>(form, "cbxShowFailUrl").Checked = false;
                Gallery.Call(form, "btnOK_Click", null, EventArgs.Empty);
            }
        }

        [Fact]
        public void FeedbackIsHandedToTheService()
        {
            string log = Path.Combine(Application.StartupPath, "feedback.log");
            File.Delete(log);
            FeedbackForm form = new FeedbackForm();
            form.Category = "软件建议";
            form.CheckPattern = "^p";
            Gallery.Field<TextBox>(form, "tbxContent").Text = "p很好用";

            Gallery.Call(form, "btnOK_Click", null, EventArgs.Empty);

            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Contains("软件建议\tp很好用", File.ReadAllText(log));
        }
    }
}
