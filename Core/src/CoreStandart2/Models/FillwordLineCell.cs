/*
 * A TempCell that adds a list of line types; the constructor does nothing extra.
 */
using CoreStandart2.Helpers;
using System.Collections.Generic;

namespace CoreStandart2.Models
{
	public class FillwordLineCell : TempCell
	{
		public List<LineType> LineType { get; set; }

        public FillwordLineCell()
        {
           
        }
    }
}
