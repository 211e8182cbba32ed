/*
 * Pairs a title with a list of fact strings.
 */
using System.Collections.Generic;

namespace Core.Models.APIModel
{
    public class FactPackageModel
    {
        public string Title { get; set; }

        public List<string> Facts { get; set; }
    }
}
