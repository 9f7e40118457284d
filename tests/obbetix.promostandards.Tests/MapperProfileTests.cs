/*
 * Checks that Program.CreateMapper picks its profile from IMapperSettings. It maps one invoice
 * with a single line item under each setting. With the full profile the line survives; with
 * required-only the invoice number still maps but the line item array stays null. No service call
 * is made, and this class sits outside the program collection.
 */
using System;
using System.Collections.Generic;
using obbetix.promostandards.api.domain.Invoice;
using obbetix.promostandards.data.domain.Entities.Invoice;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.wcf.api.Host;
using Xunit;

namespace obbetix.promostandards.Tests
{
    /// <summary>
    /// RequiredOnly picks the profile beside DataProfile (Program.CreateMapper). The one map the two
    /// profiles answer differently is the invoice: ServiceProfileRequired's own map replaces
    /// DataProfile's, and it carries no line items.
    /// </summary>
    public class MapperProfileTests
    {
        /// <summary>
        /// A minimal IMapperSettings whose answer the test sets through the public field before the
        /// mapper is built.
        /// </summary>
        private class Settings : IMapperSettings
        {
            public bool RequiredOnly;
            public bool ShowRequiredFieldsOnly() { return RequiredOnly; }
        }

        private static Invoice MapInvoice(bool requiredOnly)
        {
            var invoice = new InvoiceDataModel
            {
                InvoiceNumber = "INV-1", InvoiceType = "invoice", InvoiceDate = new DateTime(2024, 1, 2),
                Items = new List<InvoiceItemDataModel> { new InvoiceItemDataModel { InvoiceNumber = "INV-1" } }
            };
            // Each call builds a separate mapper from its own settings object.
            return Program.CreateMapper(new Settings { RequiredOnly = requiredOnly }).Map<Invoice>(invoice);
        }

        [Fact]
        public void FullProfileSendsTheInvoiceLines()
        {
            Invoice invoice = MapInvoice(false);
            Assert.Equal("INV-1", invoice.InvoiceNumber);
            Assert.Single(invoice.InvoiceLineItemsArray);
        }

        [Fact]
        public void RequiredOnlyProfileLeavesTheInvoiceLinesOut()
        {
            Invoice invoice = MapInvoice(true);
            Assert.Equal("INV-1", invoice.InvoiceNumber);
            // The array is null, not empty: the required-only map leaves it unset.
            Assert.Null(invoice.InvoiceLineItemsArray);
        }
    }
}
