/*
 * Declares ChartDataType with no members, so it holds no state or behaviour.
 */
namespace CyleRa.Models
{
    public class ChartDataType
    {
    }
}
