/*
 * One log entry of a collection run; AppSession keeps them in Logs.
 */
namespace Obsalin
{
    public class Log
    {
    }
}
