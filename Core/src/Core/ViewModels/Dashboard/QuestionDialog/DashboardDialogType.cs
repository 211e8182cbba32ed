/*
 * Enumerates dashboard question dialog kinds with explicit values 0 to 8, where Typical is the
 * zero default.
 */
namespace Core.ViewModels.Dashboard.QuestionDialog
{
    public enum DashboardDialogType
    {
        Typical = 0,

        Attention = 1,

        Updates = 2,

        Custom = 3,

        WithCancleBtn = 4,

        Adv = 5,

        Error = 6,

        Warning = 7,

        Success = 8
    }
}
