/*
 * Shared constants and status enums: config keys, album selection modes, product category names,
 * the collection group name for running albums, and the states that sites and albums pass through
 * during a gather run.
 */
using System;

namespace Obremex.Download.Core
{
    /// <summary>
    /// Key names for config.ini entries; Global and Site pass OUTPUT_FOLDER to the config reader.
    /// </summary>
    public class APP_RECORD_KEY
    {
        public const string LAST_TEMPLATE = "LAST_TEMPLATE";
        public const string LAST_URL = "LAST_URL";
        public const string OUTPUT_FOLDER = "OUTPUT_FOLDER";
        public const string SELECT_TYPE = "SELECT_TYPE";
        public const string PLAY_SOUND_ON_COMPLETED = "PLAY_SOUND_ON_COMPLETED";
        public const string SHUTDOWN_COMPLETED = "SHUTDOWN_COMPLETED";
        public const string CUSTOM_FAIL_URL = "CUSTOM_FAIL_URL";
    }

    public class SELECT_TYPE
    {
        // 全部作品直接下载，不再询问
        public const string ALL = "ALL";
        // 弹出作品选择窗口；未设置时也按此处理
        public const string SELECT = "SELECT";
    }

    public class IS_OPTION_ON
    {
        public const string YES = "YES";
        public const string NO = "NO";
    }

    // 四个版本，值即 TemplateManager 的分类名
    public class AppId
    {
        public const string PRO = "商品搜索工具";
        public const string AO = "美术图片工具";
        public const string SHE = "社区交友工具";
        public const string XINGU = "自定义图片站";
    }

    /// <summary>
    /// GatherManager adds each selected album to Site.Sets under this group, and Site sums its
    /// totals over the same group.
    /// </summary>
    public class KEY_COLLECTION
    {
        public const string RUNNING_LIST = "RUNNING_LIST";
    }

    public class KEY_DGVR
    {
        public const string SITE = "SITE";
        public const string SET = "SET";
    }

    public enum TemplateType
    {
        System,
        Program,
        UserDefineEasy
    }

    /// <summary>
    /// GatherManager moves a site from Plan through Spider, SpiderOver, Detaching and DetachOver to
    /// DownloadOver. A site whose Spider throws goes straight to DownloadOver. A cancel, or a
    /// declined selection, marks the site Abort.
    /// </summary>
    public enum SiteStatus
    {
        Plan,
        Spider,
        SpiderOver,
        Detaching,
        DetachOver,
        DownloadOver,
        Abort
    }

    /// <summary>
    /// An album whose page fails to load goes from Plan straight to DownloadOver and skips
    /// DetachOver, so the download loop passes over it.
    /// </summary>
    public enum SetStatus
    {
        Plan,
        DetachOver,
        DownloadOver
    }
}
