namespace RstViewModels.Components.HybridDisk
{
    /// <summary>
    /// Class with no members, holding no state or behaviour.
    /// </summary>
    public class HybridDiskViewModel
    {
    }
}
