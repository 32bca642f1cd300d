/*
 * Declares SQLSugarService implementing ISugarHepler; both are empty, so it adds nothing.
 */
namespace CyleRa.DAL
{
    public class SQLSugarService : ISugarHepler
    {
    }
}
