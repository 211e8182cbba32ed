/*
 * Builds the help dialog that explains how a chosen puzzle type is played. Prepare takes a
 * DialogChooseGameType and fills a description and an optional link to a how-to page. The caller
 * can supply both directly; otherwise they are looked up by PuzzleType in one of two tables, one
 * for solo play and one for online duels. Text is bound to the view, while the link sits in a
 * private field whose emptiness drives IsActive and so decides whether ShowVideo does anything.
 * The text, link and puzzle type are kept across view recreation through the bundle, and Close
 * asks navigation to close this view model after a short delay.
 */
using System;
using System.Threading.Tasks;
using Core.Infastructure.Abstraction;
using Core.Models.Enums;
using CoreStandart2.Infastructure.Abstraction;
using CoreStandart2.Models.MvxMessangers;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;

namespace Core.ViewModels.Dashboard.Dialog
{
    /// <summary>
    /// Help dialog parameterised by DialogChooseGameType; all displayed state is set once in
    /// Prepare or restored from the bundle, and the two commands only read it afterwards.
    /// </summary>
    public class DialogChooseGameQuestionViewModel : BaseViewModel<DialogChooseGameType>
    {
        /// <summary>
        /// Backing field for Text; it is written only through the Text property, so bound views are
        /// notified of every change.
        /// </summary>
        private string text;
        /// <summary>
        /// Link to the how-to page for the current puzzle type. An empty string or null means there
        /// is no page, which makes IsActive false and turns ShowVideo into a no-op. Because this is
        /// a plain field, assigning it raises no property-change notification.
        /// </summary>
        private string UrlVideo;
        /// <summary>
        /// Set by Prepare and used by both of its switch statements; it is also saved to and
        /// restored from the bundle together with the text and link.
        /// </summary>
        private PuzzleType puzzleType;
        /// <summary>
        /// Resolved from the MvvmCross container rather than injected, used by ShowVideo to show
        /// the offline notice, and disposed in ViewDestroy.
        /// </summary>
        private readonly IDialogService _dialogService;
        private readonly IBrowserService _browserService;

        /// <summary>
        /// The browser service is injected, while the dialog service is resolved here. Both
        /// commands are created once, so bindings made before Prepare runs still point at live
        /// commands.
        /// </summary>
        public DialogChooseGameQuestionViewModel(IBrowserService browser)
        {
            _browserService = browser;
            _dialogService = Mvx.Resolve<IDialogService>();
            Close = new MvxAsyncCommand(CloseCommand);   
            ShowVideo = new MvxCommand(ShowVideoCommand);
        }
        public IMvxAsyncCommand Close { get; private set; }
        public IMvxCommand ShowVideo { get; private set; }

        

        /// <summary>
        /// Chooses the description and link in three ways. If CustomProperty is set, the caller's
        /// text and link are used and Online is ignored. Otherwise Online picks the solo or duel
        /// table, and PuzzleType picks the entry. For example, PuzzleType.Sudoko with Online false
        /// gets a description and an empty link, so the how-to button stays inactive. The same type
        /// with Online true falls to the duel table's default placeholder.
        /// </summary>
        public override void Prepare(DialogChooseGameType parameter)
        {
            puzzleType = parameter.PuzzleType;
            // The early return keeps either table from overwriting caller-supplied values. A null
            // Link behaves like an empty one, because IsActive uses string.IsNullOrEmpty.
            if (parameter.CustomProperty)
            {
                Text = parameter.Text;
                UrlVideo = parameter.Link;
                return;
            }
            // Solo table. Stacked case labels fall through to one shared block, so every type in a
            // group gets the same text and link. Types not listed here, such as all the Gentalman
            // duel types, reach the default branch.
            if (!parameter.Online)
            {
                switch (puzzleType)
                {
                    // This entry is identical in the solo and duel tables, so the text and link do
                    // not depend on the Online flag.
                    case PuzzleType.CrosswordFindAndCross:
                        {
                            Text = "Вместо клавиатуры здесь буквы каждого ответа хаотично выстраиваются по кругу. Нужно провести пальцем от букве к букве, вычеркнут таким образом все слово";
                            UrlVideo = "http://mob.riddles-alpha.example/najdi.htm";
                        }
                        break;
                    // All seven plain crossword sizes and difficulty variants share one
                    // description and one link.
                    case PuzzleType.Crossword:
                    case PuzzleType.CrosswordEasy:
                    case PuzzleType.CrosswordMedium:
                    case PuzzleType.Crossword4:
                    case PuzzleType.Crossword6:
                    case PuzzleType.Crossword8:
                    case PuzzleType.CrosswordMini:
                        {
                            Text = "Всем известные, проверенные временем, классические кроссворды";
                            UrlVideo = "https://mob.riddles-beta.example/crossword.htm";
                        }
                        break;
                    // The three-answer, without-vowel and confusion crossword variants each have
                    // their own text but reuse the plain crossword link.
                    case PuzzleType.CrosswordThreeAnswers:
                        {
                            Text = "Эти кроссворды разгадываются так же, как и обычные (см. кнопку \"Как это работает?\", с той лишь разницей, что вместо вопросов здесь даны сразу по три ответа, из которых только один правильный";
                            UrlVideo = "https://mob.riddles-beta.example/crossword.htm";
                        }
                        break;
                    case PuzzleType.CrosswordWithPicture:
                        {
                            Text = "Классические кроссворды, состоящие из названий картинок, которые и нужно вписывать в сетку кроссворда\nКликом по картинке ее можно увеличить и так же вернуть на место";
                            UrlVideo = "https://mob.riddles-beta.example/kross-foto.htm";
                        }
                        break;
                    case PuzzleType.CrosswordWithoutVowel:
                        {
                            Text = "Эти кроссворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, из которых удалены все гласные буквы";
                            UrlVideo = "https://mob.riddles-beta.example/crossword.htm";
                        }
                        break;
                    case PuzzleType.CrosswordСonfusion:
                        {
                            Text = "Эти кроссворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, в которых перепутаны все буквы";
                            UrlVideo = "https://mob.riddles-beta.example/crossword.htm";
                        }
                        break;
                    case PuzzleType.CrosswordGerman:
                        {
                            Text = "- все вопросы в списке перемешаны между собой\n- цифра в скобках показывает количество букв в ответе\n- сначала выделяем вопрос в списке\n- затем подходящую группу клеток в кроссворде\n- вписывем ответ";
                            UrlVideo = "https://mob.riddles-beta.example/cross-nem.htm";
                        }
                        break;

                    // The three scanword difficulty levels share one description and link.
                    case PuzzleType.ScanwordEasy:
                    case PuzzleType.ScanwordMedium:
                    case PuzzleType.ScanwordHard:
                        {
                            Text = "Всем известные и привычные для всех сканворды";
                            UrlVideo = "https://mob.riddles-beta.example/scanword.htm";
                        }
                        break;
                    case PuzzleType.ScanwordWithoutVowel:
                        {
                            Text = "Эти сканворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, из которых удалены все гласные буквы";
                            // An empty link makes IsActive false, so the how-to button does
                            // nothing for this type. The same holds for every entry below that
                            // assigns an empty string.
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.ScanwordConfusion:
                        {
                            Text = "Эти кроссворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, в которых перепутаны все буквы";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.ScanwordTreeAnswer:
                        {
                            Text = "Все вопросы здесь перемешаны, а подсказками служат начальные буквы в сетке кроссворда и количество букв в словах (цифры в скобках)";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.NumberBuses:
                        {
                            Text = "Здесь за каждой цифрой \"спрятана\" своя буква, причем одинаковым цифрам соответствуют одинаковые буквы.";
                            UrlVideo = "https://mob.riddles-beta.example/keyword.htm";
                        }
                        break;
                    case PuzzleType.NextWord:
                        {
                            Text = "В уголках клеток здесь стоят буквы, которые являются соседними (по алфавиту) с буквами ответов";
                            UrlVideo = "https://mob.riddles-beta.example/sosedi.htm";
                        }
                        break;
                    case PuzzleType.ExcessWord:
                        {
                            Text = "Здесь к каждой букве ответов добавлена случайная буква.\nКликая по клеточкам, удаляйте ненужные буквы.";
                            UrlVideo = "https://mob.riddles-beta.example/lishnee.htm";
                        }
                        break;
                    case PuzzleType.Fillword:
                        {
                            Text = "В хаосе букв нужно вычеркнуть все слова";
                            UrlVideo = "https://mob.riddles-beta.example/filword-ob.htm";
                        }
                        break;
                    case PuzzleType.FillwordQuestion:
                        {
                            Text = "В хаосе букв нужно вычеркнуть все ответы на вопросы из списка";
                            UrlVideo = "https://mob.riddles-beta.example/filword-vop.htm";
                        }
                        break;
                    case PuzzleType.FillwordAnswer:
                        {
                            Text = "В хаосе букв нужно вычеркнуть все слова из списка";
                            UrlVideo = "https://mob.riddles-beta.example/filword-otv.htm";
                        }
                        break;
                    case PuzzleType.Fillscan:
                        {
                            Text = "Это гибрид филворда и сканворда: здесь также нужно вычеркнуть все слова, но вопросы к ним находятся внутри филворда";
                            UrlVideo = "https://mob.riddles-beta.example/filscan.htm";
                        }
                        break;
                    case PuzzleType.JapanCrossword:
                        {
                            Text = "Всем известные японские кроссворды, называемые еще иногда номограммами";
                            UrlVideo = "";
                        }
                        break;
                    // Both sudoku types have text but no link, so their dialogs offer no how-to
                    // page.
                    case PuzzleType.Sudoko:
                        {
                            Text = "Всем известные судоку 9х9 клеток, разделенные на блоки 3х3 клетки";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.Sudoko5in1:
                        {
                            Text = "Группа из 5 обычных судоку 9х9 клеток, объединенных в единый большой судоку за счет общих угловых блоков 3х3 клетки";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.Puzzles:
                        {
                            Text = "Передвигайте части кроссворда так, чтобы у вас сложился разгаданный кроссворд";
                            UrlVideo = "https://mob.riddles-beta.example/pasl.htm";
                        }
                        break;
                    case PuzzleType.TruthOrLieImage:
                        {
                            Text = "Та же самая головоломка \"Верю - Не верю\", но вместо фраз в ней – картинки";
                            UrlVideo = "http://mob.riddles-alpha.example/erudit-foto.htm";
                        }
                        break;

                    // The three TruthOrLie variants share one description. The image variant above
                    // has its own text and link.
                    case PuzzleType.TruthOrLie:
                    case PuzzleType.TrueOrLieOne:
                    case PuzzleType.TrueOrLieStarngers:
                        {
                            Text = "Тут все просто:\n* на экран выводится некая фраза\n* вы должны либо согласиться с нею, либо нет";
                            UrlVideo = "https://mob.riddles-beta.example/erudit.htm";
                        }
                        break;
                    case PuzzleType.ForPlaceWord:
                        {
                            Text = "Расставьте слова из списка по своим местам в сетке кроссворда";
                            UrlVideo = "https://mob.riddles-beta.example/mesto.htm";
                        }
                        break;

                    case PuzzleType.MosaicWord:
                        {
                            Text = "Сложите из разрозненных блоков цельный кроссворд, подобно тому, как собирают пазлы";
                            UrlVideo = "http://mob.riddles-alpha.example/cross-pazl.htm";
                        }
                        break;

                    case PuzzleType.CrosswordEston:
                        {
                            Text = "Этот кроссворд разгадывается точно так же, как и обычный.";
                            UrlVideo = "";
                        }
                        break;
                    // The three Court sizes share one description. Their without-vowel and
                    // confused variants below are grouped by kind, not by size.
                    case PuzzleType.Court4:
                    case PuzzleType.Court6:
                    case PuzzleType.Court8:
                        {
                            Text = "Это обычные сканворды, с той лишь разницей, что ответы тут вписываются по часовой стрелке";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.Court6WithoutVowel:
                    case PuzzleType.Court8WithoutVowel:
                        {
                            Text = "Вставьте пропущенные гласные и получите ответ";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.Court6Confused:
                    case PuzzleType.Court8Confused:
                        {
                            Text = "Восстановите порядок букв и получите ответ";
                            UrlVideo = "";
                        }
                        break;

                    case PuzzleType.Pictograma:
                        {
                            Text = "Тут все просто: нужно буквы в одно слово";
                            UrlVideo = "https://mob.riddles-beta.example/cross-pict.htm";
                        }
                        break;

                    // This entry assigns the link before the text and is repeated unchanged in the
                    // duel table, so Abrakadabra shows the same help online and offline.
                    case PuzzleType.Abrakadabra:
                        {
                            UrlVideo = "https://mob.riddles-beta.example/abra.htm";
                            Text = "Кликами по клеткам удалите все лишние клетки с буквами так, чтобы у вас получился разгаданный кроссворд";
                        }
                        break;
                    // Any puzzle type not listed in the solo table ends here, with a placeholder
                    // text and no link, so the dialog still shows something and the how-to button
                    // stays inactive.
                    default:
                        {
                            Text = "заканчивается разработка";
                            UrlVideo = "";
                        }
                        break;
                }
            }
            else
            {
                // Duel table. Most entries describe the race or turn rules rather than the puzzle
                // itself. Types listed only in the solo table fall to the default here, for
                // example Sudoko, JapanCrossword, Puzzles, Fillscan, Pictograma, the Court types,
                // Crossword4/6/8/Mini, ScanwordMedium and ScanwordHard.
                switch (puzzleType)
                {
                    case PuzzleType.CrosswordFindAndCross:
                        {
                            Text = "Вместо клавиатуры здесь буквы каждого ответа хаотично выстраиваются по кругу. Нужно провести пальцем от букве к букве, вычеркнут таким образом все слово";
                            UrlVideo = "http://mob.riddles-alpha.example/najdi.htm";
                        }
                        break;
                    // In duel mode the German, three-answer, without-vowel and confusion
                    // crosswords share the plain crossword duel text and link, unlike in the solo
                    // table.
                    case PuzzleType.Crossword:
                    case PuzzleType.CrosswordWithoutVowel:
                    case PuzzleType.CrosswordСonfusion:
                    case PuzzleType.CrosswordGerman:
                    case PuzzleType.CrosswordThreeAnswers:
                    case PuzzleType.CrosswordEasy:
                    case PuzzleType.CrosswordMedium:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-duel.htm";
                        }
                        break;
                    // Same text as the crossword group above, but a different link. Many of the
                    // following race entries share this same link.
                    case PuzzleType.CrosswordWithPicture:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.FillwordQuestion:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же филворд\n* Выигрывает тот, кто раньше разгадает филворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.TruthOrLie:
                    case PuzzleType.TrueOrLieOne:
                    case PuzzleType.TrueOrLieStarngers:
                        {
                            Text = "* Обоим игрокам загружается один и тот же список из 20 фраз\n* На каждую фразу игрок должен кликнуть кнопку \"Верю\", либо \"Не верю\"\n* На весь список отводится 5 минут\n* Дав ответы на все фразы, игрок должен кликнуть кнопку \"Готово\"\n* Выигрывает тот, кто:\n- либо дал больше правильных ответов\n- либо быстрее давал ответы (если правильных ответов поровну)";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.TruthOrLieImage:
                        {
                            Text = "* Обоим игрокам загружается один и тот же набор картинок\n* На каждую картинку игрок должен кликнуть кнопку \"Верю\", либо \"Не верю\"\n* Время на все ответы ограниченно\n* Дав ответы на все картинки, игрок должен кликнуть кнопку \"Готово\"\n* Выигрывает тот, кто:\n- либо дал больше правильных ответов\n- либо быстрее давал ответы (если правильных ответов поровну)";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.NumberBuses:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кейворд\n* Выигрывает тот, кто раньше разгадает кейворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.FillwordAnswer:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же филворд\n* Выигрывает тот, кто раньше разгадает филворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.Fillword:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же филворд\n* Выигрывает тот, кто раньше разгадает филворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.NextWord:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.ForPlaceWord:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    case PuzzleType.ExcessWord:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;
                    // Only ScanwordEasy is listed among the scanword difficulties in this table.
                    // These scanword entries reuse the solo texts and links unchanged.
                    case PuzzleType.ScanwordEasy:
                        {
                            Text = "Всем известные и привычные для всех сканворды";
                            UrlVideo = "https://mob.riddles-beta.example/scanword.htm";
                        }
                        break;
                    case PuzzleType.ScanwordWithoutVowel:
                        {
                            Text = "Эти сканворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, из которых удалены все гласные буквы";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.ScanwordConfusion:
                        {
                            Text = "Эти кроссворды разгадываются так же, как и обычные (см. кнопку \"Как это работает\"), с той лишь разницей, что вместо вопросов здесь даны сразу ответы, в которых перепутаны все буквы";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.ScanwordTreeAnswer:
                        {
                            Text = "Все вопросы здесь перемешаны, а подсказками служат начальные буквы в сетке кроссворда и количество букв в словах (цифры в скобках)";
                            UrlVideo = "";
                        }
                        break;
                    case PuzzleType.MosaicWord:
                        {
                            Text = "* Оба соперника, независимо друг от друга, разгадывают один и тот же кроссворд\n* Выигрывает тот, кто раньше разгадает кроссворд";
                            UrlVideo = "http://mob.riddles-alpha.example/bliz-cross.htm";
                        }
                        break;


                    // Turn-based duel types. Each has its own link, and the three
                    // Gentamen/Gentalman crossword variants share one text and link.
                    case PuzzleType.GentamenCrossword:
                    case PuzzleType.GentalmanCrosswordEasy:
                    case PuzzleType.GentalmanCrosswordMedium:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-erudit.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 60 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вписав слово, кликните по кнопке \"ОК\":\n  - если слова угадано правильно – оно появится в кроссворде\n  - если слово не появилось, воспользуйтесь подсказкой \"Исправить ошибку\"\n  - помните, что ошибок может быть больше одной";
                        }
                        break;
                    case PuzzleType.GentalmanCrosswordWithPicture:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-cross-foto.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 60 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вписав слово, кликните по кнопке \"ОК\":\n  - если слова угадано правильно – оно появится в кроссворде\n  - если слово не появилось, воспользуйтесь подсказкой \"Исправить ошибку\"\n  - помните, что ошибок может быть больше одной";
                        }
                        break;
                    case PuzzleType.GentalmanGerman:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-nemez.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 60 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вписав слово, кликните по кнопке \"ОК\":\n  - если слова угадано правильно – оно появится в кроссворде\n  - если слово не появилось, воспользуйтесь подсказкой \"Исправить ошибку\"\n  - помните, что ошибок может быть больше одной";
                        }
                        break;
                    // The three fillword turn-based duels share one text and differ only in link.
                    case PuzzleType.GentalmenFillwordWithQuestion:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-filword-vopr.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 90 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вычеркнув слово, кликните по кнопке \"ОК\":\n  - правильно угаданное слово удалится из сетки\n  - если слово не удалилось – воспользуйтесь подсказкой";
                        }
                        break;
                    case PuzzleType.GentalmenFillwordWithAnswer:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-filword-otv.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 90 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вычеркнув слово, кликните по кнопке \"ОК\":\n  - правильно угаданное слово удалится из сетки\n  - если слово не удалилось – воспользуйтесь подсказкой";
                        }
                        break;
                    case PuzzleType.GentalmenFillword:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-filword.htm";
                            Text = "* Слова разгадываются по очереди\n* Первым начинает тот, кого вызвали на \"дуэль\"\n* На разгадывание каждого слова отводится 90 секунд\n* Побеждает тот, у кого больше общее количество разгаданных букв\n* Вычеркнув слово, кликните по кнопке \"ОК\":\n  - правильно угаданное слово удалится из сетки\n  - если слово не удалилось – воспользуйтесь подсказкой";
                        }
                        break;

                    // The two Erudit duels describe an elimination-style game and have their own
                    // texts and links.
                    case PuzzleType.GentalmenErudit:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-erudit.htm";
                            Text = "Тут все просто:\n* вызываете на дуэль соперника\n* вам  поочередно показываются одинаковые фразы\n* вы должны либо соглашаться с ними, либо нет\n* проигрывает тот, у кого набирается 10 неверных ответов";
                        }
                        break;
                    case PuzzleType.GentalmenEruditImage:
                        {
                            UrlVideo = "http://mob.riddles-alpha.example/p-p-erudit-foto.htm";
                            Text = "* Обоим игрокам показывается некая картинка\n* Игрок должен кликнуть кнопку \"Верю\", либо \"Не верю\"\n* Далее следует следующая картинка\n* На каждый ответ дается 15 секунд\n* Проигрывает тот, у кого наберется 10 неправильных ответов";
                        }
                        break;

                    case PuzzleType.Abrakadabra:
                        {
                            UrlVideo = "https://mob.riddles-beta.example/abra.htm";
                            Text = "Кликами по клеткам удалите все лишние клетки с буквами так, чтобы у вас получился разгаданный кроссворд";
                        }
                        break;

                    // Any type not in the duel table gets the same placeholder and empty link as
                    // the solo default.
                    default:
                        {
                            Text = "заканчивается разработка";
                            UrlVideo = "";
                        }
                        break;
                }
            }
        }

        #region Bundle

        /// <summary>
        /// Each of the three values is JSON-serialized to a string under its own key, and
        /// ReloadFromBundle reads the same keys back, so the keys must stay in step. The Online and
        /// CustomProperty flags are not saved. Restoring does not rerun Prepare, so a
        /// caller-supplied text survives because Text itself is saved.
        /// </summary>
        protected override void SaveStateToBundle(IMvxBundle bundle)
        {
            bundle.Data["DialogChooseGameQuestionViewModelText"] = JsonConvert.SerializeObject(Text);
            bundle.Data["DialogChooseGameQuestionViewModelUrlVideo"] = JsonConvert.SerializeObject(UrlVideo);
            // Json.NET writes the enum as its numeric value by default, so reordering PuzzleType
            // members would change what an old bundle restores.
            bundle.Data["DialogChooseGameQuestionViewModelpuzzleType"] = JsonConvert.SerializeObject(puzzleType);
            base.SaveStateToBundle(bundle);
        }

        /// <summary>
        /// The base state is restored first, then the three strings are deserialized in the same
        /// form SaveStateToBundle wrote them.
        /// </summary>
        protected override void ReloadFromBundle(IMvxBundle state)
        {
            base.ReloadFromBundle(state);
            string text = state.Data["DialogChooseGameQuestionViewModelText"];
            string urlVideo = state.Data["DialogChooseGameQuestionViewModelUrlVideo"];
            string puzzleType = state.Data["DialogChooseGameQuestionViewModelpuzzleType"];

            // Text goes through its property, so the view is notified. UrlVideo is assigned
            // directly, and IsActive reads it on the next access.
            Text = JsonConvert.DeserializeObject<string>(text);
            UrlVideo = JsonConvert.DeserializeObject<string>(urlVideo);
            // The "this." qualifier is needed because the local string named puzzleType hides the
            // field.
            this.puzzleType = JsonConvert.DeserializeObject<PuzzleType>(puzzleType);
        }

        #endregion

        /// <summary>
        /// The base is torn down first, then the resolved dialog service is disposed. The
        /// null-conditional call tolerates a service that was never resolved.
        /// </summary>
        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            _dialogService?.Dispose();
        }

        #region prop

        /// <summary>
        /// Bound description text. Each set raises PropertyChanged, even when the value is
        /// unchanged, because RaisePropertyChanged is called unconditionally.
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                RaisePropertyChanged(() => Text);
            }
        }

        /// <summary>
        /// True only when the link is non-empty. It is computed on every read and raises no
        /// notification of its own when UrlVideo changes.
        /// </summary>
        public bool IsActive => !string.IsNullOrEmpty(UrlVideo);

        #endregion

        #region Command
        /// <summary>
        /// Waits 10 ms, then closes this view model through the inherited navigation service
        /// without a result.
        /// </summary>
        private async Task CloseCommand()
        {
            await Task.Delay(10);
            await navigation.Close(this);
        }
        /// <summary>
        /// The checks run in this order: no link means nothing happens; no connectivity means a
        /// notice is shown and nothing opens; otherwise the link is opened in the browser.
        /// </summary>
        private void ShowVideoCommand()
        {
            if (!IsActive)
            {
                return;
            }

            // connectivityService is inherited from the base view model; this check is made on
            // every tap.
            if (!connectivityService.IsConnected)
            {
                _dialogService.DisplayConfirmDialog("", "Пожалуйста проверьте подключение к Интернету", "OK", "", false, true, true);
                return;
            }

            if (!string.IsNullOrEmpty(UrlVideo))
            {
                // new Uri throws UriFormatException for a relative or malformed string, for
                // example a caller-supplied Link without a scheme.
                _browserService.OpenBrowser(new Uri(UrlVideo));
            }
        }
        #endregion

    }

    /// <summary>
    /// Navigation parameter for the help dialog. When CustomProperty is true, only Text and Link
    /// matter; otherwise PuzzleType and Online select the entry, and Text and Link are ignored.
    /// </summary>
    public class DialogChooseGameType
    {
        public PuzzleType PuzzleType { get; set; }
        public bool Online { get; set; }
        public bool CustomProperty { get; set; }
        public string Text { get; set; }
        public string Link { get; set; }
    }
}
