/*
 * A single flag, read through a method, for showing only required fields.
 */
using System;

namespace obbetix.promostandards.interfaces.Infrastructure
{
    public interface IMapperSettings
    {
        bool ShowRequiredFieldsOnly();
    }
}
