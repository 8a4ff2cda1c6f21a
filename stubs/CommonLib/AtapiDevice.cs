// Replacement for the maker's disk helper (Obremex.CommonLib.Hardware.AtapiDevice): free space of a drive through DriveInfo.
using System;
using System.IO;

namespace Obremex.CommonLib.Hardware
{
    public class AtapiDevice
    {
        public static ulong GetFreeSpace(string driver)
        {
            try
            {
                DriveInfo drive = new DriveInfo(driver);
                return (ulong)drive.AvailableFreeSpace;
            }
            catch (Exception)
            {
                return 0;
            }
        }
    }
}
