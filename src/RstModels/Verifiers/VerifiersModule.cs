/*
 * Registers PropertiesVerifier keyed by VerifiersEnum.PropertiesVerifier, so it resolves only
 * through that key, not by plain type.
 */
using Autofac;

using RST.Types;

using RstInterfaces.Verifiers;

namespace RstModels.Verifiers
{
    public class VerifiersModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            _ = builder.RegisterType<PropertiesVerifier>()
                .Keyed<IVerifier<(ControllerFeaturesEnum, uint)>>(VerifiersEnum.PropertiesVerifier);
        }
    }
}
