/*
 * Class with no members, holding no state or behaviour.
 */
namespace RstViewModels.Components.DefaultDisk
{
    public class ATAPIDeviceViewModel
    {
    }
}
