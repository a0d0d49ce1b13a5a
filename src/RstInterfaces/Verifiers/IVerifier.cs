/*
 * Generic interface with no members; VerifiersModule registers one keyed implementation.
 */
namespace RstInterfaces.Verifiers
{
    public interface IVerifier<T>
    {
    }
}
