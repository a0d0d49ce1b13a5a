/*
 * Satisfies IRstVolatile, which declares no members, so nothing is implemented.
 */
using RstInterfaces.Volatile;

namespace RstHSA.RDX.Wpf.Autofac
{
    public class MockRstVolatile : IRstVolatile
    {
    }
}
