namespace obbetix.promostandards.business.Exceptions
{
    /// <summary>
    /// Codes sent to partners for request validation errors.
    /// </summary>
    public enum ErrorType
    {
        WsVersionNotFound = 115,
        ParamReq = 120
    }
}
