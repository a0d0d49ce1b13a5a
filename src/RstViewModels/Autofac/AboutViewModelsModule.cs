/*
 * Registers AboutViewModel under all its interfaces, so IAboutViewModel resolves to a new instance
 * each time.
 */
using Autofac;

using RstViewModels.About;

namespace RstViewModels.Autofac
{
    public class AboutViewModelsModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            _ = builder.RegisterType<AboutViewModel>().AsImplementedInterfaces();
        }
    }
}
