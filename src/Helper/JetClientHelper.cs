namespace CyleRa.Helper
{
    /// <summary>
    /// 数采使用
    /// </summary>
    public class JetClientHelper
    {
    }
}
