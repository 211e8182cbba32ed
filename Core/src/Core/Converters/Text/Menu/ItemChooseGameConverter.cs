/*
 * Turns a PuzzleType into the plural caption shown in the game-choice menu, with a return in every
 * case. CrosswordMini depends on the running application type, which is resolved from the
 * MvvmCross container on each conversion. IPlatformSpecific must therefore be registered before
 * that value is bound. Unlisted values get the default, which is the singular harder-crossword
 * title, not the plural Crossword caption.
 */
using System;
using System.Globalization;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.Enums;
using MvvmCross;
using MvvmCross.Converters;

namespace Core.Converters.Text.Menu
{
    public class ItemChooseGameConverter : MvxValueConverter<PuzzleType, string>
    {
        protected override string Convert(PuzzleType value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case PuzzleType.CrosswordFindAndCross:
                    return "Кроссворды \"Найди и вычеркни\"";
                case PuzzleType.Crossword:
                    return "Кроссворды посложнее";
                case PuzzleType.CrosswordEasy:
                    return "Кроссворды полегче";
                case PuzzleType.CrosswordMedium:
                    return "Кроссворды средние";
                case PuzzleType.CrosswordThreeAnswers:
                    return "Кроссворды \"Три ответа\"";
                case PuzzleType.CrosswordWithPicture:
                    return "Кросс-картинки";
                case PuzzleType.CrosswordWithoutVowel:
                    return "Кроссворды \"Безгласные\"";
                case PuzzleType.CrosswordСonfusion:
                    return "Кроссворды \"Путаница\"";
                case PuzzleType.CrosswordGerman:
                    return "Кроссворды \"Немецкие\"";
                // Scanwords have three difficulty captions here, whereas
                // OnlinePuzzlesTypeConverter names only ScanwordEasy and sends Medium and Hard to
                // its default.
                case PuzzleType.ScanwordEasy:
                    return "Сканворды полегче";
                case PuzzleType.ScanwordMedium:
                    return "Сканворды средние";
                case PuzzleType.ScanwordHard:
                    return "Сканворды посложнее";
                case PuzzleType.ScanwordWithoutVowel:
                    return "Сканворды \"Безгласные\"";
                case PuzzleType.ScanwordConfusion:
                    return "Сканворды \"Путаница\"";
                // ScanwordTreeAnswer shares the German-scanword caption used in
                // OnlinePuzzlesTypeConverter.
                case PuzzleType.ScanwordTreeAnswer:
                    return "Сканворды \"Немецкие\"";

                case PuzzleType.NumberBuses:
                    return "Кейворды (числобусы)";

                case PuzzleType.NextWord:
                    return "Кроссворды \"Соседняя буква\"";
                case PuzzleType.ExcessWord:
                    return "Кроссворды \"Лишняя буква\"";
                case PuzzleType.ForPlaceWord:
                    // Two cases share this line: ForPlaceWord returns here, and MosaicWord's
                    // caption is returned on the next line.
                    return "Кроссворды \"По местам\""; case PuzzleType.MosaicWord:
                    return "Кроссворды-пазлы";

                case PuzzleType.CellularWord:
                    return "Сотовые";
                case PuzzleType.CellularWithoutWord:
                    return "Сотовые Безгласные";
                case PuzzleType.CellularConfuseWord:
                    return "Сотовые Путаница";


                // Only the plain fillword values are listed, so GentalmenFillword and its variants
                // fall to the default here.
                case PuzzleType.Fillword:
                    return "Филворды обычные";
                case PuzzleType.FillwordQuestion:
                    return "Филворды c вопросами";
                case PuzzleType.FillwordAnswer:
                    return "Филворды c ответами";
                case PuzzleType.Fillscan:
                    return "Филсканы";


                case PuzzleType.JapanCrossword:
                    return "Японский кроссворд";

                case PuzzleType.Sudoko:
                    return "Судоку";
                case PuzzleType.Sudoko5in1:
                    return "Судоку сложные";


                // Puzzles gets a cross-puzzle caption here, not the rebus title that
                // OnlinePuzzlesTypeConverter gives it.
                case PuzzleType.Puzzles:
                    return "Кросс-пазлы";
                case PuzzleType.PhotoSprint:
                    return "Фото-спринт";
                // Only TruthOrLie is listed. GentalmenErudit shares this title in
                // OnlinePuzzlesTypeConverter but falls to the default here.
                case PuzzleType.TruthOrLie:
                    return "Верю - Не верю";
                // Both picture variants share one caption.
                case PuzzleType.GentalmenEruditImage:
                case PuzzleType.TruthOrLieImage:
                    return "\"Верю - Не верю\" с картинками";
                case PuzzleType.WordIsNotSparow:
                    return "Слово не воробей";
                case PuzzleType.Crossword4:
                    return "Кроссворды 4-буквенные";
                case PuzzleType.Crossword6:
                    return "Кроссворды 6-буквенные";
                case PuzzleType.Crossword8:
                    return "Кроссворды 8-буквенные";
                case PuzzleType.TrueOrLieOne:
                    return "Свой среди чужих";
                case PuzzleType.TrueOrLieStarngers:
                    return "Чужой среди своих";
                case PuzzleType.CrosswordMini:
                    // Resolved on every conversion: the Android10000 application gets the blitz
                    // caption, and every other application type gets the five-minute caption.
                    return Mvx.IoCProvider.Resolve<IPlatformSpecific>().Application == ApplicationType.Android10000 ? "Блиц-кроссворды" : "Кроссворды-пятиминутки";
                case PuzzleType.CrosswordEston:
                    return "Кроссворды \"Эстонские\"";

                // Court
                case PuzzleType.Court4:
                    // Court values map to cellular captions by word length. The confused and
                    // vowel-less variants name only the length and the style.
                    return "Сотовые \"4-буквенные\"";
                case PuzzleType.Court6:
                    return "Сотовые \"6-буквенные\"";
                case PuzzleType.Court8:
                    return "Сотовые \"8-буквенные\"";
                case PuzzleType.Court6Confused:
                    return "6-буквенные \"Путаница\"";
                case PuzzleType.Court8Confused:
                    return "8-буквенные \"Путаница\"";
                case PuzzleType.Court6WithoutVowel:
                    return "6-буквенные \"Безгласные\"";
                case PuzzleType.Court8WithoutVowel:
                    return "8-буквенные \"Безгласные\"";

                // other
                case PuzzleType.Pictograma:
                    return "Кросс-пиктограммы";
                case PuzzleType.Abrakadabra:
                    return "Кроссворды \"Абракадабра\"";
                // Same singular text as the default in OnlinePuzzlesTypeConverter.
                default:
                    return "Кроссворд посложнее";
            }
        }
           }
}
