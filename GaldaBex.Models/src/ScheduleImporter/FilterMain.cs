/*
 * Describes a filter by name and sample. The constructor sets the nullable DefaultLocal to true,
 * while ObsoleteFilterID stays null until assigned.
 */
using System;

namespace GaldaBex.Models.ScheduleImporter
{
	public class FilterMain
	{
		public int FilterID { get; set; }
        public DateTime Created { get; set; }
        public string Name { get; set; }
        public string Sample { get; set; }
        public bool? DefaultLocal { get; set; }
        public int? ObsoleteFilterID { get; set; }

        public FilterMain()
        {
            this.DefaultLocal = true;
        }
    }
}
