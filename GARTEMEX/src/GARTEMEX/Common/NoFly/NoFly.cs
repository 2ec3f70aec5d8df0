/*
 * Declares an empty internal class that has no members or behavior.
 */
namespace GARTEMEX.Common.NoFly
{
    class NoFly
    {
    }
}
