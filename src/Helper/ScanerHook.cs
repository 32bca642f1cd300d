namespace CyleRa.Helper
{
    /// <summary>
    /// 扫描枪
    /// </summary>
    public class ScanerHook
    {
    }
}
