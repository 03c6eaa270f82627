/*
 * Holds one named action tied to a FilterID, with its Regex kept as a plain string.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class FilterAction
	{
        public int ActionID { get; set; }
        public int FilterID { get; set; }
        public DateTime Created { get; set; }
        public string Name { get; set; }
        public string Regex { get; set; }
    }
}
