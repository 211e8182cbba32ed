/*
 * Defines the settings dialog variants as an enum whose 25 members carry explicit, contiguous
 * values from 0 to 24.
 */
namespace Core.ViewModels.Crossword.Dialog
{
    public enum SettingDialogType
    {
        /// <summary>
        /// Default is zero, so it is the value an uninitialised field of this type holds.
        /// </summary>
        Default = 0,
        Crossword = 1,
        TrueOrLie = 2,
        CrosswordGerman = 3,
        Scanword = 4,
        CrosswordImage = 5,
        NumerBuses = 6,
        NextWord = 7,
        ExcessWord = 8,
        Courts4 = 9,
        Courts6 = 10,
        Courts8 = 11,
        Courts6WithoutVowel = 12,
        Courts6Confused = 13,
        Courts8WithoutVowel = 14,
        Courts8Confused = 15,
        Pictograma = 16,
        ForPlace = 17,
        Abrakadabra = 18,
        Puzzles = 19,
        Fillword = 20,
        FillwordAnswer = 21,
        FillwordQuestion = 22,
        Fillscan = 23,
        Rebus = 24,
    }
}
