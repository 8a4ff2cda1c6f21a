/*
 * Holds process-wide state. It loads config.ini once when the type is first used, keeps a trial
 * flag that starts true, and forwards the token and expiry date to the web-service User singleton.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Obremex.CommonLib.Win;
using Obremex.Framework.WebServiceCaller;

namespace Obremex.Download.Core
{
    public class Global
    {
        public const string OfficalWebsite = "http://www.obremex.example";
        public const string DownloadDomain = "obremex";
        public const string ProductCode = "obremex.download";

        /// <summary>
        /// Loaded in the static initializer, so the default output folder is written before any
        /// code reads the config.
        /// </summary>
        public static IniFile config = LoadConfig();
        // 没有授权，直到授权服务器发放授权
        public static bool IsTrial = true;
        public static Global Instance = new Global();

        public static string Token
        {
            get { return User.Instance.Token; }
            set { User.Instance.Token = value; }
        }

        public string AppVersion
        {
            // Falls back to the PRO category name when the AppVersion app setting is missing.
            get { return ConfigurationManager.AppSettings["AppVersion"] ?? AppId.PRO; }
        }

        /// <summary>
        /// Null until RequestHelper sets it to true after the token is reported offline. Nothing
        /// here sets it back.
        /// </summary>
        public bool? IsOffLine { get; set; }

        public DateTime GetExpireDate()
        {
            return User.Instance.ExpireDate;
        }

        private static IniFile LoadConfig()
        {
            IniFile ini = new IniFile(string.Format(@"{0}\config.ini", Application.StartupPath));
            if (string.IsNullOrEmpty(ini.getValue(APP_RECORD_KEY.OUTPUT_FOLDER)))
            {
                // The default output folder is a "下载" subfolder under the program's start folder.
                ini.setValue(APP_RECORD_KEY.OUTPUT_FOLDER, string.Format(@"{0}\下载", Application.StartupPath), false);
            }
            return ini;
        }
    }
}
