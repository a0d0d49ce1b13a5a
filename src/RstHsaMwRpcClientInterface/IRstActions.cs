/*
 * Interface with no members, so implementing it requires nothing.
 */
namespace RstHsaMwRpcClientInterface
{
    public interface IRstActions
    {
    }
}
