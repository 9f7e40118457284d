/*
 * Begin and end dates held as plain strings, with no date format enforced here.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsBlanketPeriod
	{
		public string BeginDate { get; set; }
		public string EndDate { get; set; }
	}
}
