/*
 * Converts a rectangular two-dimensional array into an array of row arrays with the same elements.
 */
using MvxRecycerView.CustomElements;
using MvxRecycerView.Fragments.Crossword;
using static Org.Quanelio.Ararat.View.CrosswordView;

namespace MvxRecycerView.Fragments
{
    internal static class ExtensionMethods
    {
        /// <summary>
        /// Each row's length is the dimension-1 upper bound plus one; e.g. a 2x3 array gives two
        /// rows of three, with result[1][2] equal to source[1, 2]; an empty first dimension gives
        /// an empty result.
        /// </summary>
        internal static T[][] ToJaggedArray<T>(this T[,] twoDimensionalArray)
        {
            int rowsFirstIndex = twoDimensionalArray.GetLowerBound(0);
            int rowsLastIndex = twoDimensionalArray.GetUpperBound(0);
            int numberOfRows = rowsLastIndex + 1;

            int columnsFirstIndex = twoDimensionalArray.GetLowerBound(1);
            int columnsLastIndex = twoDimensionalArray.GetUpperBound(1);
            int numberOfColumns = columnsLastIndex + 1;

            T[][] jaggedArray = new T[numberOfRows][];
            for (int i = rowsFirstIndex; i <= rowsLastIndex; i++)
            {
                // Each row is newly allocated, so rows share no storage.
                jaggedArray[i] = new T[numberOfColumns];

                for (int j = columnsFirstIndex; j <= columnsLastIndex; j++)
                {
                    jaggedArray[i][j] = twoDimensionalArray[i, j];
                }
            }
            return jaggedArray;
        }
    }
}
