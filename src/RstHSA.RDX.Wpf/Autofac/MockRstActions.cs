/*
 * Satisfies IRstActions, which declares no members, so the class body is empty.
 */
using RstHsaMwRpcClientInterface;

namespace RstHSA.RDX.Wpf.Autofac
{
    public class MockRstActions : IRstActions
    {
    }
}
