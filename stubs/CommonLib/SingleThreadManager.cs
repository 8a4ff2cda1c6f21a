// Replacement for the maker's worker-thread helper (Obremex.CommonLib.App.SingleThreadManager):
// runs one callback again and again on a foreground thread while it returns true and EnableRun is set.
using System.Threading;

namespace Obremex.CommonLib.App
{
    public class SingleThreadManager
    {
        public delegate bool ExecuteCallback(object param);

        private volatile bool enableRun;
        private string threadName;
        private ExecuteCallback callback;
        private ExecuteCallback finished;
        private object param;

        public bool EnableRun
        {
            get
            {
                return enableRun;
            }
            set
            {
                enableRun = value;
            }
        }

        public void CreateThread(string name, ExecuteCallback callback, object param, ExecuteCallback finished)
        {
            this.threadName = name;
            this.callback = callback;
            this.param = param;
            this.finished = finished;
        }

        public void Start()
        {
            ExecuteCallback work = callback;
            ExecuteCallback done = finished;
            object arg = param;
            if (work == null)
                return;

            Thread thread = new Thread(() =>
            {
                while (enableRun)
                {
                    if (!work(arg))
                        break;
                }
                if (done != null)
                {
                    done(arg);
                }
            });
            thread.IsBackground = false;
            if (!string.IsNullOrEmpty(threadName))
            {
                thread.Name = threadName;
            }
            thread.Start();
        }
    }
}
