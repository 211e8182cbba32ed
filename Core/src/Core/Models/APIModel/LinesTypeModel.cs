/*
 * Wraps the list of LineType values for one cell of FillwordLines.
 */
using System;
using System.Collections.Generic;
using CoreStandart2.Models;

namespace Core.Models.APIModel
{
    public class LinesTypeModel
    {
        public List<LineType> Type { get; set; }
    }
}
