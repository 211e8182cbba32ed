/*
 * Holds a cell's X and Y position together with its flag.
 */
namespace CoreStandart2.Models.APIModel
{
	public class CellCooridinate
	{
		public int X { get; set; }
		public int Y { get; set; }
		public CellFlag Flag { get; set; }
	}
}
