/*
 * Empty implementation of IContext, registered by ActivityModule.
 */
using RstInterfaces.ActivityManagement;

namespace RstModels.ActivityManagement
{
    public class Context : IContext
    {
    }
}
