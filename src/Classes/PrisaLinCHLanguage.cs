/*
 * Two languages in the same order as the first two Language members, so English is 0 and Slovak is
 * 1 in both enums.
 */
namespace SolveTix.Classes
{
    public enum PrisaLinCHLanguage
    {
        English,
        Slovak
    };
}
