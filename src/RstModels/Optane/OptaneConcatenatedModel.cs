/*
 * Class with no members, holding no state or behaviour.
 */
namespace RstModels.Optane
{
    public class OptaneConcatenatedModel
    {
    }
}
