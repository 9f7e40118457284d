/*
 * Carries a numeric error code beside the message: the parameterless form fixes code 999 with a
 * generic text, and the other takes both from the caller.
 */
using System;

namespace obbetix.promostandards.business.Exceptions
{
    public class GeneralException : Exception
    {
        public GeneralException() : base("General Error – Contact the System Service Provider Details: []")
        {
            Code = 999;
        }

        public GeneralException(int code, string message) : base(message)
        {
            Code = code;
        }

        public int Code { get; set; }
    }
}
