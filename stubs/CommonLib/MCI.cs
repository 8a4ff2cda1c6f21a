// Stand-in for Windows' sound device (Obremex.CommonLib.MultiMedia.MCI): playing only writes
// "MCI play {FileName}" to the console.
using System;

namespace Obremex.CommonLib.MultiMedia
{
    public class MCI
    {
        public string FileName { get; set; }

        public void play(bool repeat)
        {
            Console.WriteLine("MCI play {0}", FileName);
        }
    }
}
