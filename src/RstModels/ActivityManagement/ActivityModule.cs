/*
 * Autofac module that registers Context as every interface it implements, so IContext resolves to
 * it.
 */
using Autofac;

namespace RstModels.ActivityManagement
{
    public class ActivityModule : Module
    {
        protected override void Load(ContainerBuilder builder)
        {
            _ = builder.RegisterType<Context>().AsImplementedInterfaces();
        }
    }
}
