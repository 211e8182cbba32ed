/*
 * Two modes: disabling ads alone, or ads together with endless hints.
 */
namespace CoreStandart2.Models.Enums
{
    public enum AdvDisableType
    {
        DisableAdv = 0,
        DisableAdvAndEndlessHints = 1
    }
}
