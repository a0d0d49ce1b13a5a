/*
 * Interface with no members; MockRstVolatile implements it with an empty class.
 */
namespace RstInterfaces.Volatile
{
    public interface IRstVolatile
    {
    }
}
