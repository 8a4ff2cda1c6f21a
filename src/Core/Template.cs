/*
 * Base description of a download template: its display and matching fields, plus factories for the
 * Site that does the scraping. The parameterless factory returns a plain Site bound to this
 * template. The path overload loads a plugin assembly and creates the class named SiteClassName,
 * matched by short or full name. HasLicense checks the global trial and token state, and
 * GetUsableTemplate lists the built-in templates.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Obremex.Download.Core
{
    public abstract class Template
    {
        public TemplateType Type { get; set; }
        public string Name { get; set; }
        public string Number { get; set; }
        public string Domain { get; set; }
        public string CharSet { get; set; }
        public string Remark { get; set; }
        public string UserInputText { get; set; }
        public string UserInputTip { get; set; }
        public string ButtonShowName { get; set; }
        public string HelpUrl { get; set; }
        public string SettingShowName { get; set; }
        public bool EnabelMultiTask { get; set; }
        public string TemplateClassName { get; set; }
        public string SiteClassName { get; set; }

        public virtual Site CreateSiteInstance()
        {
            Site site = new Site();
            site.CurrentTemplate = this;
            return site;
        }

        // TemplateType.Program：站点类在插件程序集 {path}{TemplateClassName}.dll 中
        public virtual Site CreateSiteInstance(string path)
        {
            // The file is path + TemplateClassName + ".dll", so path must end with a separator,
            // e.g. "plugins\" + "Foo" gives "plugins\Foo.dll".
            Assembly assembly = Assembly.LoadFrom(path + TemplateClassName + ".dll");
            foreach (System.Type type in assembly.GetTypes())
            {
                // The first matching type is used; if it is not a Site subclass the cast throws.
                // Returns null when no type matches.
                if (type.Name == SiteClassName || type.FullName == SiteClassName)
                {
                    Site site = (Site)Activator.CreateInstance(type);
                    site.CurrentTemplate = this;
                    return site;
                }
            }
            return null;
        }

        public bool HasLicense()
        {
            // A license needs both the trial flag cleared and a non-empty token.
            return !Global.IsTrial && !string.IsNullOrEmpty(Global.Token);
        }

        public virtual void CallSetting()
        {
        }

        // 不属于任何分类的内置模板
        public static List<Template> GetUsableTemplate(bool isCheckLicense, bool OnlyEnableMultiTask)
        {
            // Both flags are ignored here; the list always holds the same single built-in
            // template.
            List<Template> templates = new List<Template>();
            templates.Add(new ZmnxzTemplate());
            return templates;
        }
    }
}
