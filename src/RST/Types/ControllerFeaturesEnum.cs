/*
 * Enum with no named members; it forms part of the properties verifier's tuple type.
 */
namespace RST.Types
{
    public enum ControllerFeaturesEnum
    {
    }
}
