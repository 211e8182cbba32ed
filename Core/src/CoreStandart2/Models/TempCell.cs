/*
 * Plain data holder pairing a row index with a column index.
 */
namespace CoreStandart2.Models
{
    public class TempCell
    {
        public int Row { get; set; }
        public int Column { get; set; }
    }
}
