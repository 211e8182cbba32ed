/*
 * Holds settable values with no logic of its own; the puzzle type comes from the imported
 * CoreStandart2 API models namespace.
 */
using CoreStandart2.Models.APIModel;

namespace Core.API.Implementations
{
    public class NewPackageModel
    {
        public string _ { get; set; }
        /// <summary>
        /// Stays null until assigned, so readers must allow a missing previous id.
        /// </summary>
        public string prevPackegId { get; set; }

        /// <summary>
        /// Defaults to false when not assigned.
        /// </summary>
        public bool isIncrementLevel { get; set; }

        public TypeOfPuzzleServer type { get; set; }

        /// <summary>
        /// КОличество решённых заданий
        /// </summary>
        public int CountTrueOrLieSolved { get; set; }

        /// <summary>
        /// Абсолютное количество заданий
        /// </summary>
        public long CountAllTrueOrLie { get; set; }
    }
}
