/*
 * Ad mediator choice, with None as the zero default value.
 */
namespace CoreStandart2.Models.Enums
{
    public enum MediatorAdvType
    {
        None = 0,
        YandexMediator = 1,
        Admob = 2
    }
}
