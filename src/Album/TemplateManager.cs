/*
 * Builds the list of site templates shown for one of four category labels. Three categories start
 * from a fixed set of newly created site templates, then append whatever
 * Template.GetUsableTemplate returns. The custom category instead reads plugin .ini files and adds
 * one test entry. Every category then goes through the same filter and reorder pass: templates not
 * enabled for multi-task are dropped when that is requested, and licensed templates are moved
 * ahead of the rest when license checking is on. Each call returns new instances, so callers own
 * the list and may change it.
 */
using System;
using System.Collections.Generic;

using Obremex.Download.Album.JD;
using Obremex.Download.Album.PaiPai;
using Obremex.Download.Album.QQ;
using Obremex.Download.Album.Huaban;
using Obremex.Download.ArtStation;
using Obremex.Download.Album.Sina;
using Obremex.Download.Album.Moko;
using Obremex.Download.Album.Alibaba;
using Obremex.Download.Album.Baidu;
using Obremex.Download.Behance;
using Obremex.Download.Album.Netease;
using Obremex.Download.Album.Poco;
using Obremex.Download.Album.PCOnline;
using Obremex.Download.Album.RenRen;
using Obremex.Download.Album.Searcher;
using Obremex.Download.Album.WSY;
using Obremex.Download.Album.ZOL;
using Obremex.Download.Album.Others;
using Obremex.Download.Album.Instagram;
using Obremex.Download.Album.Facebook;
using Obremex.Download.Album.Twitter;
using Obremex.Download.Album.Tumblr;
using Obremex.Download.Album.SuNing;
using Obremex.Download.Album.FiveHundredPixel;
using Obremex.Download.Album.Tianya;
using Obremex.Download.Album.WoYao;
using Obremex.Download.Album.Deviantart;
using Obremex.Download.Album.Yupoo;
using Obremex.Download.Album.YiHaoDian;
using Obremex.Download.Album.DHGate;

using Obremex.Download.Core;
using Obremex.Download.Album.Flickr;
using Obremex.Download.Album.Pinterest;
using Obremex.Download.Album.Pixiv;
using Obremex.Download.Album.Amazon;
using Obremex.Download.Album.EBay;
using Obremex.Download.Album.Custom;
using System.IO;
using Obremex.CommonLib.Win;


namespace Obremex.Download.Album
{
    /// <summary>
    /// Stateless holder of the static category lookups; nothing is cached between calls.
    /// </summary>
    public class TemplateManager
    {
        public static List<Template> GetUsableTemplate(string type)
        {
            // The label is matched exactly, so a null, differently spelled or unknown label falls
            // to default and gets an empty list rather than an exception. Every branch passes
            // isCheckLicense false and leaves OnlyEnableMultiTask at false, so callers of this
            // method get every template in insertion order.
            switch (type)
            {
                case "商品搜索工具":
                    return GetUsableTemplate4Biz(false);
                case "美术图片工具":
                    return GetUsableTemplate4Art(false);
                case "社区交友工具":
                    return GetUsableTemplate4Group(false);
                case "自定义图片站":
                    return GetUsableTemplate4Custom(false);
                default:
                    return new List<Template>();
            }
        }

        //获取商品搜索工具
        private static List<Template> GetUsableTemplate4Biz(bool isCheckLicense, bool OnlyEnableMultiTask = false)
        {
            // The fixed templates come first in the order added here; that order is the display
            // order whenever no license reordering happens.
            List<Template> templates = new List<Template>();
            templates.Add(new TaobaoTemplate());//淘宝
            templates.Add(new AlibabaTemplate());//阿里巴巴
            templates.Add(new JDTemplate());//京东
            templates.Add(new PaiPaiTemplate());//拍拍
            templates.Add(new SuNingTemplate());//苏宁
            templates.Add(new WSYTemplate());//唯美约
            templates.Add(new ZOLTemplate());//ZOL桌面图片
            templates.Add(new YupooTemplate());//又拍
            templates.Add(new YiHaoDianTemplate());//壹号店
            templates.Add(new QQSpaceExTemplate());//QQ空间
            templates.Add(new AliexpressTemplate());//速卖通
            templates.Add(new AlibabaEnTemplate());//1688英文版
            templates.Add(new AmazonTemplate());//亚马逊
            templates.Add(new EBayTemplate());//EBAY
            templates.Add(new ShoppingYahooTemplate());//雅虎购物
            templates.Add(new DHGateTemplate());//敦煌网
            // Shared templates from Template.GetUsableTemplate go after the fixed ones and pass
            // through the same filter and reorder below, with the same flags.
            templates.AddRange(Template.GetUsableTemplate(isCheckLicense, OnlyEnableMultiTask));

            List<Template> licensedTemplates = new List<Template>();
            List<Template> otherTemplates = new List<Template>();
            foreach (Template t in templates)
            {
                // With OnlyEnableMultiTask true, a template whose EnabelMultiTask is false is
                // dropped entirely, not moved to the end.
                if (OnlyEnableMultiTask && !t.EnabelMultiTask)
                {
                    continue;
                }

                // HasLicense is called on every template that survives the filter, even when
                // isCheckLicense is false. In that case the test always fails, so everything lands
                // in otherTemplates and the order is unchanged.
                if (t.HasLicense() && isCheckLicense)
                {
                    licensedTemplates.Add(t);
                }
                else
                {
                    otherTemplates.Add(t);
                }
            }
            // The same list object is cleared and refilled, which keeps the original order within
            // each group. For example, [A licensed, B, C licensed] with isCheckLicense true
            // becomes [A, C, B].
            templates.Clear();
            templates.AddRange(licensedTemplates);
            templates.AddRange(otherTemplates);
            return templates;
        }

        //获取美术图片工具
        private static List<Template> GetUsableTemplate4Art(bool isCheckLicense, bool OnlyEnableMultiTask = false)
        {
            // Same pattern as the business category. WeiboTemplate, BlogAlbumTemplate and
            // BlogPhotoTemplate also appear in the community list, but as separate instances.
            List<Template> templates = new List<Template>();
            templates.Add(new HuabanTemplate());//花瓣
            templates.Add(new TopitTemplate());//topit
            templates.Add(new FiveHundredPixelTemplate());//500px
            templates.Add(new OneXTemplate());//1X
            templates.Add(new DeviantartTemplate());//DeviantART
            templates.Add(new ArtStationTemplate());//ArtStation
            templates.Add(new BehanceTemplate());//Behance
            templates.Add(new FlickrTemplate());//flickr
            templates.Add(new PinterestTemplate());//pinterest
            templates.Add(new PixivTemplate());//pixiv
            templates.Add(new RajceTemplate());//rajce
            templates.Add(new IssuuTemplate());//issuu
            templates.Add(new ImgSrcTemplate());//imgsrc
            templates.Add(new TuChongTemplate());//tuchong
            templates.Add(new LofterTemplate());//lofter
            templates.Add(new ppTemplate());//pp
            // The namespace prefix is needed because both the Poco and RenRen namespaces are
            // imported and each has a SpaceAlbumTemplate. A bare name would be ambiguous and would
            // not compile.
            templates.Add(new Poco.SpaceAlbumTemplate());//POCO摄影
            templates.Add(new ActTemplate());//POCO活动
            templates.Add(new dpTemplate());//太平洋影像
            templates.Add(new DuiTangTemplate());//堆糖
            templates.Add(new DouBanTemplate());//豆瓣电影
            templates.Add(new WeiboTemplate());//微博
            templates.Add(new BlogAlbumTemplate());//新浪博客相册
            templates.Add(new BlogPhotoTemplate());//新浪博客图片
            templates.Add(new MokoTemplate());//moko
            templates.Add(new BaiduSearchTemplate());//百度图片搜索
            templates.Add(new BingSearchTemplate());//必应图片搜索
            templates.Add(new GoogleSearchTemplate());//谷歌图片搜索
            templates.AddRange(Template.GetUsableTemplate(isCheckLicense, OnlyEnableMultiTask));

            List<Template> licensedTemplates = new List<Template>();
            List<Template> otherTemplates = new List<Template>();
            foreach (Template t in templates)
            {
                if (OnlyEnableMultiTask && !t.EnabelMultiTask)
                {
                    continue;
                }

                if (t.HasLicense() && isCheckLicense)
                {
                    licensedTemplates.Add(t);
                }
                else
                {
                    otherTemplates.Add(t);
                }
            }
            templates.Clear();
            templates.AddRange(licensedTemplates);
            templates.AddRange(otherTemplates);
            return templates;
        }

        //获取社区交友工具
        private static List<Template> GetUsableTemplate4Group(bool isCheckLicense, bool OnlyEnableMultiTask = false)
        {
            // Same pattern again. QQSpaceExTemplate is also in the business list, so the two
            // categories share a site but not an instance.
            List<Template> templates = new List<Template>();
            templates.Add(new QQSpaceExTemplate());//QQ相册
            templates.Add(new QQGroupTemplate());//QQ群相册
            templates.Add(new QQMoodTemplate());//QQ说说
            templates.Add(new QQWeiboTemplate());//腾讯微博
            templates.Add(new TiebaTemplate());//百度贴吧
            templates.Add(new TiebaPictureTemplate());//百度贴吧图片
            templates.Add(new BaiduTemplate());//百度相册
            templates.Add(new PhotoTemplate());//网易相册
            templates.Add(new WeiboTemplate());//微博
            templates.Add(new BlogAlbumTemplate());//新浪博客相册
            templates.Add(new BlogPhotoTemplate());//新浪博客图片
            // Qualified for the same reason as the Poco entry: the bare SpaceAlbumTemplate name is
            // ambiguous.
            templates.Add(new RenRen.SpaceAlbumTemplate());//人人空间
            templates.Add(new PublicPageTemplate());//人人公共主页
            templates.Add(new InstagramTemplate());//Instagram
            templates.Add(new FacebookTemplate());//Facebook
            templates.Add(new TwitterTemplate());//Twitter
            templates.Add(new TumblrTemplate());//Tumblr
            templates.Add(new WoYaoTemplate());//我要啦
            templates.Add(new TianyaTemplate());//天涯社区
            templates.Add(new YupooCommunityTemplate());//又拍论坛
            templates.Add(new DZTemplate());//DZ社区论坛
            templates.AddRange(Template.GetUsableTemplate(isCheckLicense, OnlyEnableMultiTask));

            List<Template> licensedTemplates = new List<Template>();
            List<Template> otherTemplates = new List<Template>();
            foreach (Template t in templates)
            {
                if (OnlyEnableMultiTask && !t.EnabelMultiTask)
                {
                    continue;
                }

                if (t.HasLicense() && isCheckLicense)
                {
                    licensedTemplates.Add(t);
                }
                else
                {
                    otherTemplates.Add(t);
                }
            }
            templates.Clear();
            templates.AddRange(licensedTemplates);
            templates.AddRange(otherTemplates);
            return templates;
        }

        //获取自定义图片站
        private static List<Template> GetUsableTemplate4Custom(bool isCheckLicense, bool OnlyEnableMultiTask = false)
        {
            List<Template> templates = new List<Template>();
            // The plugin folder sits directly under the program's startup folder. The path is
            // built with Windows backslashes and ends in a separator.
            string dir = String.Format(@"{0}\插件\", System.Windows.Forms.Application.StartupPath);
            // A missing folder is not an error: the plugin step is skipped and only the test entry
            // below is returned.
            if (Directory.Exists(dir))
            {
                DirectoryInfo folder = new DirectoryInfo(dir);

                // Only .ini files directly in the folder are read, not subfolders. Their order
                // follows what the file system returns, so plugin order is not sorted here.
                FileInfo[] Files = folder.GetFiles("*.ini");

                foreach (FileInfo file in Files)
                {
                    IniFile ini = new IniFile(file.FullName);
                    // Each .ini file becomes one EasyTemplate built from its Name, Number and
                    // Domain keys. Nothing here checks for duplicates, so two files with the same
                    // Number give two entries.
                    templates.Add(new EasyTemplate() { Name = ini.getValue("Name"), Number = ini.getValue("Number"), Domain = ini.getValue("Domain") });
                }
            }
            // This entry is added after the plugin entries whether or not the folder exists, so
            // the list has at least one template before filtering.
            templates.Add(new EasyTemplate()
            {
                Name = "测试图片站",
                Number = "Diy.google.images"
            });

            List<Template> licensedTemplates = new List<Template>();
            List<Template> otherTemplates = new List<Template>();
            // The plugin entries and the test entry added above are ordered here. Unlike the
            // other categories, nothing from Template.GetUsableTemplate is appended.
            foreach (Template t in templates)
            {
                // Plugin and test entries can be dropped here like any other template when only
                // multi-task templates are wanted.
                if (OnlyEnableMultiTask && !t.EnabelMultiTask)
                {
                    continue;
                }

                if (t.HasLicense() && isCheckLicense)
                {
                    licensedTemplates.Add(t);
                }
                else
                {
                    otherTemplates.Add(t);
                }
            }
            // Reorders in place exactly as in the other categories, licensed entries first when
            // checking is on.
            templates.Clear();
            templates.AddRange(licensedTemplates);
            templates.AddRange(otherTemplates);
            return templates;
        }
    }
}
