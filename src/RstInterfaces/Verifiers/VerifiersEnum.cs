/*
 * Keys for resolving verifiers; VerifiersModule registers PropertiesVerifier under this value.
 */
namespace RstInterfaces.Verifiers
{
    public enum VerifiersEnum
    {
        PropertiesVerifier
    }
}
