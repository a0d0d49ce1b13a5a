/*
 * Autofac module with no Load override, so it registers nothing.
 */
using Autofac;

namespace RstModels.Functionalities
{
    public class FunctionalitiesModule : Module
    {
    }
}
