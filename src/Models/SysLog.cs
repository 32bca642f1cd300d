/*
 * Declares SysLog with no members; the tests pass instances of it as alarm log entries.
 */
namespace CyleRa.Models
{
    public class SysLog
    {
    }
}
