/*
 * Declares EnergyMeterHelper with no members, so it holds no state or behaviour.
 */
namespace CyleRa.Helper
{
    public class EnergyMeterHelper
    {
    }
}
