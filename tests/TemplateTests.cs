using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Obremex.Download.Album;
using Obremex.Download.Core;
using Xunit;

namespace Obremex.Download.Tests
{
    public class TemplateTests
    {
        [Theory]
        [InlineData(AppId.PRO, 17, "淘宝", "zmnxz[网站|VIP|机制]-猫萌女性站")]
        [InlineData(AppId.AO, 29, "花瓣", "zmnxz[网站|VIP|机制]-猫萌女性站")]
        [InlineData(AppId.SHE, 22, "QQ空间", "zmnxz[网站|VIP|机制]-猫萌女性站")]
        [InlineData(AppId.XINGU, 1, "测试图片站", "测试图片站")]
        public void EachEditionListsItsTemplates(string edition, int count, string first, string last)
        {
            List<Template> list = TemplateManager.GetUsableTemplate(edition);

            Assert.Equal(count, list.Count);
            Assert.Equal(first, list[0].Name);
            Assert.Equal(last, list[count - 1].Name);
            Assert.Equal(count, new HashSet<string>(list.ConvertAll(t => t.Number)).Count);
            Assert.Empty(TemplateManager.GetUsableTemplate("未知"));
        }

        [Fact]
        public void AddedPictureSiteIsListedInTheCustomEdition()
        {
            string dir = Path.Combine(Application.StartupPath, "插件");
            Album.Custom.SettingForm form = new Album.Custom.SettingForm();
            Gallery.Field<TextBox>(form, "tbxName").Text = "测试二";
            Gallery.Field<TextBox>(form, "tbxNumber").Text = "diy.test";
            Gallery.Field<TextBox>(form, "tbxDomain").Text = "diy.example";
            try
            {
                Gallery.Call(form, "btnOK_Click", null, EventArgs.Empty);

                Assert.Equal(DialogResult.OK, form.DialogResult);
                List<Template> list = TemplateManager.GetUsableTemplate(AppId.XINGU);
                Assert.Equal(2, list.Count);
                Assert.Equal("测试二", list[0].Name);
                Assert.Equal("diy.test", list[0].Number);
                Assert.Equal("diy.example", list[0].Domain);
                Assert.Equal(TemplateType.UserDefineEasy, list[0].Type);
                Assert.Equal("添加图片站", list[0].SettingShowName);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
