/*
 * Holds six settable progress properties and no logic. AllTrueOrLie is a long, while the other
 * counters are ints.
 */
namespace Core.API.Implementations
{
    public class TrueOrLieProgress
    {
        public int CountSolvedTrueOrLieCurrentPackage { get; set; }
        public int CountSolvedTrueOrLieQuestion { get; set; }
        public int LastPosition { get; set; }
        public string PackageId { get; set; }
        public long AllTrueOrLie { get; set; }
        public int AllTrueOrLieCurrent { get; set; }
    }
}
