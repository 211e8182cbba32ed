/*
 * Tracks one rebus image, its position, and which of its cells are solved.
 */
using System.Collections.Generic;

namespace Core.Models.APIModel
{
    public class RebusModel
    {
        public string ImagePath { get; set; }

        public string Name { get; set; }

        public int Position { get; set; }

        public bool HasFixedSize { get; set; }

        /// <summary>
        /// Only ever raises MaxCellPosition; because it starts at -1, the first call with any
        /// non-negative position sets it.
        /// </summary>
        public void SetMaxCellPosition(int position)
        {
            if (position > MaxCellPosition)
                MaxCellPosition = position;
        }

        /// <summary>
        /// Creates the list on first use and skips positions already present, so each position is
        /// stored only once.
        /// </summary>
        public void AddCellPosition(int position)
        {
            if (SolvedCellsPositions == null)
                SolvedCellsPositions = new List<int>();

            if (!SolvedCellsPositions.Contains(position))
                SolvedCellsPositions?.Add(position);
        }

        public List<int> SolvedCellsPositions { get; set; }


        public int MaxCellPosition { get; set; } = -1;
    }
}
