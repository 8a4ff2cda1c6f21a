/*
 * Describes a system download template for one site with multi-task enabled, and creates ZmnxzSite
 * instances linked back to it.
 */
using System;
using Obremex.Download.Core;
using Obremex.CommonLib.Win;


namespace Obremex.Download
{
    public class ZmnxzTemplate : Template
    {
        public ZmnxzTemplate()
        {
            Type = TemplateType.System;

            Name = "zmnxz[网站|VIP|机制]-猫萌女性站";
            Number = "2018031801";
            Domain = "girl.51miao.com";
            CharSet = "UTF-8";
            Remark = "";
            UserInputText = "地址";
            UserInputTip = "";
            ButtonShowName = "下载";
            HelpUrl = "";
            SettingShowName = "";
            EnabelMultiTask = true;

            // These strings match the names of this class and of the site class that
            // CreateSiteInstance builds.
            TemplateClassName = "ZmnxzTemplate";
            SiteClassName = "ZmnxzSite";
        }


        public override Site CreateSiteInstance()
        {
            ZmnxzSite site = new ZmnxzSite();
            // Each call returns a new site that refers back to this template.
            site.CurrentTemplate = this;
          
            return site;
        }
    }
}
