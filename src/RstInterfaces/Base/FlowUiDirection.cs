/*
 * Text flow choices handed to MainViewModel and exposed as FlowDirection.
 */
namespace RstInterfaces.Base
{
    public enum FlowUiDirection
    {
        LeftToRight,
        RightToLeft
    }
}
