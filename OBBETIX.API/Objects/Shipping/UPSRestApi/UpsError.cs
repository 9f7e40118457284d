/*
 * List of error items read from the lower-case "errors" key.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
	public class UpsError
	{
		[JsonProperty("errors")]
		public List<UpsErrorItem> Errors { get; set; }
	}
}
