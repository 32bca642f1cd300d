/*
 * Holds the system options from the CONFIG_INFO section, with flags as bools and periods or counts
 * as ints. The tests show that one value that doesn't parse, such as LockIntervalTime = abc, makes
 * GetSysConfig return null.
 */
namespace CyleRa.Models
{
    public class SysConfig
    {
        public bool AutoStart { get; set; }
        public bool AutoLogin { get; set; }
        public bool AutoLock { get; set; }
        public int LockPeriod { get; set; }
        public bool AutoQieHuanM { get; set; }
        public int QieHuanMPeriod { get; set; }
        public int ShowSeriesCount { get; set; }
        public bool SwipeCardMode { get; set; }
        public bool MesModeSwitching { get; set; }
        public bool GetMesParam { get; set; }
        public bool SaveThreadTime { get; set; }
        public bool IsDebugMode { get; set; }
    }
}
