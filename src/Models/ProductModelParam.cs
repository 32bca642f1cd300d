namespace CyleRa.Models
{
    /// <summary>
    /// 工艺参数
    /// </summary>
    public class ProductModelParam
    {
    }
}
