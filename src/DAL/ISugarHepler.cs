/*
 * Declares the interface ISugarHepler with no members, so implementing it requires nothing.
 */
namespace CyleRa.DAL
{
    public interface ISugarHepler
    {
    }
}
