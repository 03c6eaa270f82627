/*
 * Carries a single Manufacturer string, the only property in this type.
 */
namespace GaldaBex.Models.GaldaBex_AppData
{
	public class Aircraft_Select_ManufacturersReturnModel
	{
		public string Manufacturer { get; set; }
	}
}
