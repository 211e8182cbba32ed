namespace Core.Models.APIModel
{
    /// <summary>
    /// Duel step selection. Its properties are write-only and only fill the private fields.
    /// </summary>
    public class SelectWordModel
    {
        private string stepId;
        private string duelId;

        public string StepId
        {
            set => stepId = value;
        }

        public string DuelId
        {
            set => duelId = value;
        }
    }
}
