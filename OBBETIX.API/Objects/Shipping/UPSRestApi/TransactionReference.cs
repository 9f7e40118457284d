/*
 * Holds only a customer-context string for a transaction.
 */
using Newtonsoft.Json;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
 	public class TransactionReference
	{
		public string CustomerContext { get; set; }
	}
}
