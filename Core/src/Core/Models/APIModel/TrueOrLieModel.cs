/*
 * A true-or-lie question whose statement counts as correct when Answer is null or empty.
 */
namespace Core.Models.APIModel
{
    public class TrueOrLieModel
    {
        public string Question { get; set; }

        public string Answer { get; set; }

        public int Position { get; set; }

        public bool QuestionIsCorrect => string.IsNullOrEmpty(Answer);
    }
}
