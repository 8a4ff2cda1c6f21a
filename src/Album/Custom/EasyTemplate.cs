using System;
using Obremex.Download.Core;

namespace Obremex.Download.Album.Custom
{
    /// <summary>
    /// A picture site the user added with 添加图片站; its Name, Number and Domain come from a
    /// plugin .ini file, and the generic Site reads its pages.
    /// </summary>
    public class EasyTemplate : Template
    {
        public EasyTemplate()
        {
            Type = TemplateType.UserDefineEasy;
            CharSet = "UTF-8";
            SettingShowName = "添加图片站";
        }

        public override void CallSetting()
        {
            new SettingForm().ShowDialog();
        }
    }
}
