namespace CoreStandart2.Models.Enums
{
    /// <summary>
    /// Zero is the default before any ad result arrives.
    /// </summary>
    public enum AdvRewarderResult
    {
        None = 0,
        ClosePage = 1, //Пользователь до конца просмотрел, нажал на крестик и закрыл страницу
        Error = 2,  //Видео не загружено
        Canceled = 3
    }
}
