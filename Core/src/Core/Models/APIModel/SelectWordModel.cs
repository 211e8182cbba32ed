namespace Core.Models.APIModel
{
    /// <summary>
    /// Duel step selection. Its properties read and fill the private fields.
    /// </summary>
    public class SelectWordModel
    {
        private string stepId;
        private string duelId;

        public string StepId
        {
            get => stepId;
            set => stepId = value;
        }

        public string DuelId
        {
            get => duelId;
            set => duelId = value;
        }
    }
}
