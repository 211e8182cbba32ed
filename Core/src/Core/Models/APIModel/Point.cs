namespace Core.Models.APIModel
{
    /// <summary>
    /// Grid position as X and Y indices; a class, so "no position" can be null.
    /// </summary>
    public class Point
    {
        public Point()
        {
        }

        public Point(int x, int y)
        {
            X = x;
            Y = y;
        }

        public int X { get; set; }
        public int Y { get; set; }
    }
}
