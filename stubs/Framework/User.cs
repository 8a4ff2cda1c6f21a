// Stand-in for the sign-in and licence service (Obremex.Framework.WebServiceCaller.User): any non-empty
// name and password signs in, the licence server always refuses, feedback goes to feedback.log.
using System;
using System.IO;
using System.Windows.Forms;

namespace Obremex.Framework.WebServiceCaller
{
    public class User
    {
        private static readonly User instance = new User();
        private static readonly object feedbackLocker = new object();

        private volatile string token = "";
        private DateTime expireDate = DateTime.MinValue;

        public static User Instance
        {
            get
            {
                return instance;
            }
        }

        public string Token
        {
            get
            {
                return token;
            }
            set
            {
                token = value ?? "";
            }
        }

        public DateTime ExpireDate
        {
            get
            {
                return expireDate;
            }
        }

        public string Login(string name, string password)
        {
            if (string.IsNullOrEmpty(name) || string.IsNullOrEmpty(password))
                return "";
            Token = Guid.NewGuid().ToString("N");
            expireDate = DateTime.Now.AddYears(1);
            return Token;
        }

        public bool UpdateLicenseCode(string productCode, string code)
        {
            return false;
        }

        public string Logout(string token)
        {
            if (!IsCurrent(token))
                return "invalid_token";
            Token = "";
            return "logout_success";
        }

        public string CheckFeedback(string token, string category)
        {
            if (!IsCurrent(token))
                return "invalid_token";
            return "no_valid_code";
        }

        public bool IsOnline(string token)
        {
            return IsCurrent(token);
        }

        public bool Feedback(string token, string category, string content)
        {
            string file = string.Format(@"{0}\feedback.log", Application.StartupPath);
            string text = (content ?? "").Replace("\r\n", " ").Replace("\n", " ").Replace("\r", " ");
            string line = string.Format("{0}\t{1}\t{2}{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), category, text,
                Environment.NewLine);
            lock (feedbackLocker)
            {
                File.AppendAllText(file, line);
            }
            return true;
        }

        private bool IsCurrent(string token)
        {
            string current = Token;
            return !string.IsNullOrEmpty(token) && token == current;
        }
    }
}
