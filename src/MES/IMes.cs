/*
 * Declares the interface IMes with no members, so implementing it requires nothing.
 */
namespace CyleRa.MES
{
    public interface IMes
    {
    }
}
