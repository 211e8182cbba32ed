/*
 * Pairs a version number with its text description.
 */
namespace CoreStandart2.Models
{
	public class VersionResultModel
	{
		public int VersionNumber { get; set; }
		public string VersionDescription { get; set; }
	}
}
