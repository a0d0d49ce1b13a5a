/*
 * Verifier over feature/value tuples with no members, registered under a key by VerifiersModule.
 */
using RST.Types;

using RstInterfaces.Verifiers;

namespace RstModels.Verifiers
{
    public class PropertiesVerifier : IVerifier<(ControllerFeaturesEnum, uint)>
    {
    }
}
