/*
 * Style choices; AppModel turns each name into a brushes dictionary path.
 */
namespace RST.Data.SessionData
{
    public enum StyleEnum
    {
        Default,
        HighContrast
    }
}
