/*
 * Help dialog for the crossword screen. It exposes two fixed Russian texts for the view to bind
 * (FAQ and AdditionalInfo) and a Close command that dismisses the dialog through the inherited
 * navigation service.
 */
using MvvmCross.Commands;
using System.Threading.Tasks;

namespace Core.ViewModels.Crossword.Dialog
{
    public class CrosswordQuestionDialogViewModel : BaseViewModel
    {
        public CrosswordQuestionDialogViewModel()
        {
            Close = new MvxAsyncCommand(CloseCommand);
        }

        public IMvxAsyncCommand Close { get; private set; }

        public string FAQ => "* Жестами можно изменять и двигать кроссворд\n\n" +
            "* Списки вопросов можно \"вытянуть\" из-за краев экрана\n\n" +
            "* В списках можно выделить любой вопрос\n\n" +
            "* В клетках над клавиатурой можно выделить любую букву для ее замены\n\n" +
            "* Кнопками со стрелками можно перемещать выделение по кроссворду\n\n" +
            "* В настройках можно:\n" +
            "- изменить размеры вопросов\n" +
            "- отключить звуки\n" +
            "- повернуть экран\n\n" +
            "* Незавершенный кроссворд сохраняется";

        public string AdditionalInfo => "Отсюда можна перейти на сайт \"АКАДЕМИК\"\n и посмотреть значения любого слова:";

        private async Task CloseCommand()
        {
            // Waits 10 ms and then closes this view model. The close passes no result.
            await Task.Delay(10);
            await navigation.Close(this);
        }
    }
}
