/*
 * Class with no members, holding no state or behaviour.
 */
namespace RstViewModels.Components.Disk
{
    public class DiskActionsViewModel
    {
    }
}
