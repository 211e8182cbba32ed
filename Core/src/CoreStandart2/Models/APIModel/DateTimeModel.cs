/*
 * Plain date and time data with lowercase property names; serviceResponse is typed as object, so
 * it can hold any value.
 */
namespace CoreStandart2.Models.APIModel
{
	public class DateTimeModel
	{
		public string currentDateTime { get; set; }
		public string utcOffset { get; set; }
		public bool isDayLightSavingsTime { get; set; }
		public string dayOfTheWeek { get; set; }
		public string timeZoneName { get; set; }
		public long currentFileTime { get; set; }
		public string ordinalDate { get; set; }
		public object serviceResponse { get; set; }
	}
}
