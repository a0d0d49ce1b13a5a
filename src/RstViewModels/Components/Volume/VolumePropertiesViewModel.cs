namespace RstViewModels.Components.Volume
{
    /// <summary>
    /// Class with no members, holding no state or behaviour.
    /// </summary>
    public class VolumePropertiesViewModel
    {
    }
}
