namespace RstViewModels.Components
{
    /// <summary>
    /// Class with no members, holding no state or behaviour.
    /// </summary>
    public class OptaneArrayViewModel
    {
    }
}
