/*
 * Declares Chart12HourData with no members, so it holds no state or behaviour.
 */
namespace CyleRa.Models
{
    public class Chart12HourData
    {
    }
}
