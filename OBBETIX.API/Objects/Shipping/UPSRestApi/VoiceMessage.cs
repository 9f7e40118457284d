/*
 * Holds only the phone number for a voice message.
 */
namespace OBBETIX.API.Objects.Shipping.UPSRestApi
{
    public class VoiceMessage
    {
        public string PhoneNumber { get; set; }
    }
}
