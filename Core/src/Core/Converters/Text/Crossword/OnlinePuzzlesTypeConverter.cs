/*
 * Turns a PuzzleType into a singular title for online puzzle lists. Some cases store the title and
 * break to the final return, while the rest return directly. Several enum values share one title.
 * Any value not listed falls to the default, which gives the same text as Crossword and
 * GentamenCrossword.
 */
using System;
using System.Globalization;
using Core.Models.Enums;
using MvvmCross.Converters;

namespace Core.Converters.Text.Crossword
{
    public class OnlinePuzzlesTypeConverter : MvxValueConverter<PuzzleType, string>
    {
        protected override string Convert(PuzzleType value, Type targetType, object parameter, CultureInfo culture)
        {
            var title = "";
            // Every case through TruthOrLieImage stores its text in title; every later case
            // returns at once. The variable therefore matters only for the first group.
            switch (value)
            {
                case PuzzleType.CrosswordFindAndCross:
                    title = "Кроссворды \"Найди и вычеркни\"";
                    break;
                // The Gentalman crossword values mostly reuse the plain crossword titles. The
                // exception is Medium: here it is called the classic variant, while
                // CrosswordMedium further down is called medium.
                case PuzzleType.GentamenCrossword:
                    title = "Кроссворд посложнее";
                    break;
                case PuzzleType.GentalmanCrosswordEasy:
                    title = "Кроссворд полегче";
                    break;
                case PuzzleType.GentalmanCrosswordMedium:
                    title = "Кроссворд \"Классический\"";
                    break;
                case PuzzleType.GentalmanGerman:
                    title = "Кроссворд \"Немецкие\"";
                    break;
                case PuzzleType.NumberBuses:
                    title = "Кейворд (числобус)";
                    break;
                // Gives the same text that FillwordQuestion returns directly further down.
                case PuzzleType.GentalmenFillwordWithQuestion:
                    title = "Филворд \"С вопросами\"";
                    break;
                // These stacked labels share one body, so both values get the same true-or-lie
                // title.
                case PuzzleType.TruthOrLie:
                case PuzzleType.GentalmenErudit:
                    title = "Верю - Не верю";
                    break;
                case PuzzleType.GentalmenEruditImage:
                case PuzzleType.TruthOrLieImage:
                    title = "\"Верю - Не верю\" с картинками";
                    break;
                // Picture crosswords from both enum families share one title.
                case PuzzleType.GentalmanCrosswordWithPicture:
                case PuzzleType.CrosswordWithPicture:
                    return "Кросс-картинки";
                case PuzzleType.CrosswordThreeAnswers:
                    return "Кроссворд \"Три ответа\"";
                case PuzzleType.Crossword:
                    return "Кроссворд посложнее";
                case PuzzleType.CrosswordEasy:
                    return "Кроссворд полегче";
                case PuzzleType.CrosswordMedium:
                    return "Кроссворд средний";
                case PuzzleType.CrosswordWithoutVowel:
                    return "Кроссворд \"Безгласный\"";
                case PuzzleType.CrosswordСonfusion:
                    return "Кроссворд \"Путаница\"";
                case PuzzleType.CrosswordGerman:
                    return "Кроссворд \"Немецкие\"";


                case PuzzleType.ScanwordEasy:
                    return "Сканворд \"Классический\"";
                case PuzzleType.ScanwordWithoutVowel:
                    return "Сканворд \"Безгласные\"";
                case PuzzleType.ScanwordConfusion:
                    return "Сканворд \"Путаница\"";
                // ScanwordTreeAnswer gets the German-scanword title, as it also does in
                // ItemChooseGameConverter.
                case PuzzleType.ScanwordTreeAnswer:
                    return "Сканворд \"Немецкие\"";

                case PuzzleType.NextWord:
                    return "Кроссворд \"Соседняя буква\"";
                case PuzzleType.ExcessWord:
                    return "Кроссворд \"Лишняя буква\"";

                case PuzzleType.ForPlaceWord:
                    return "Кроссворды \"По местам\"";

                case PuzzleType.MosaicWord:
                    return "Кроссворд-пазлы";

                case PuzzleType.CellularWord:
                    return "Сотовые";
                case PuzzleType.CellularWithoutWord:
                    return "Сотовые Безгласные";
                case PuzzleType.CellularConfuseWord:
                    return "Сотовые Путаница";

                // GentalmenFillword and Fillword share the ordinary fillword title; the pair with
                // answers below is joined the same way.
                case PuzzleType.GentalmenFillword:
                case PuzzleType.Fillword:
                    return "Филворд \"Обычный\"";
                case PuzzleType.FillwordQuestion:
                    return "Филворд \"С вопросами\"";
                case PuzzleType.GentalmenFillwordWithAnswer:
                case PuzzleType.FillwordAnswer:
                    return "Филворд \"С ответами\"";

                case PuzzleType.JapanCrossword:
                    return "Японский кроссворд";

                case PuzzleType.Sudoko:
                    return "Судоку легкие";
                case PuzzleType.Sudoko5in1:
                    return "Судоку сложные";

                case PuzzleType.Puzzles:
                    return "Ребусы";
                case PuzzleType.PhotoSprint:
                    return "Фото-спринт";
                case PuzzleType.WordIsNotSparow:
                    return "Слово не воробей";
                // Covers every unlisted value, such as ScanwordMedium, ScanwordHard, Fillscan and
                // all the Court types.
                default:
                    return "Кроссворд посложнее";
            }
            // Reached only from the cases that set title and break.
            return title;
        }
    }
}
