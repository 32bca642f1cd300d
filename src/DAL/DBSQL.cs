/*
 * Declares DBSQL with no members, so it holds no state or behaviour.
 */
namespace CyleRa.DAL
{
    public class DBSQL
    {
    }
}
