/*
 * Declares CGearEntity with no members, so it holds no state or behaviour.
 */
namespace CyleRa.Models
{
    public class CGearEntity
    {
    }
}
