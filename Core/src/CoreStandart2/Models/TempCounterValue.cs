namespace CoreStandart2.Models
{
    /// <summary>
    /// A pre-placed letter of a honeycomb grid, kept until the grid size is known.
    /// </summary>
    public class TempCounterValue
    {
        public char Value { get; set; }
        public int X { get; set; }
        public int Y { get; set; }
    }
}
