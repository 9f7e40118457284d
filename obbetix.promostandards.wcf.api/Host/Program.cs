/*
 * Composes the whole service once at startup. Settings objects, one credentials data service and
 * one AutoMapper instance are shared by eight business services, each of which wraps its own data
 * service. The WCF hosts are opened through ServiceStart, whose factory lambdas build a new WCF
 * service object around those shared business objects each time ServiceStart asks for an instance.
 * Main lists the opened addresses, blocks on an event and, once released, closes the hosts before
 * shutting NLog down.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.ServiceModel;
using System.Threading;
using AutoMapper;
using NLog;
using obbetix.promostandards.credentials.Service;
using obbetix.promostandards.datalayer.dapper.Map;
using obbetix.promostandards.datalayer.dapper.Service;
using obbetix.promostandards.interfaces.Infrastructure;
using obbetix.promostandards.wcf.api.Helpers;
using obbetix.promostandards.wcf.api.Map;
using Business = obbetix.promostandards.business.Services;
using Wcf = obbetix.promostandards.wcf.api.Services;

namespace obbetix.promostandards.wcf.api.Host
{
    /// <summary>
    /// The start: builds every layer once from App.config, opens one ServiceHost per WCF service
    /// at &lt;BaseAddress&gt;&lt;Service&gt;.svc and runs until Ctrl+C or SIGTERM.
    /// </summary>
    public static class Program
    {
        public static void Main()
        {
            List<ServiceHost> hosts = Start(new Uri(ConfigurationManager.AppSettings["BaseAddress"]));
            // ServiceStart.Open adds exactly one endpoint per host, so index 0 is that endpoint
            // and this prints its full .svc address.
            foreach (ServiceHost host in hosts)
                Console.WriteLine(host.Description.Endpoints[0].Address.Uri);

            // Ctrl+C ends the wait and closes the hosts; SIGTERM ends the process. stdin is never
            // read, so running without one keeps the program up.
            var stop = new ManualResetEvent(false);
            // Setting Cancel stops the runtime from ending the process on Ctrl+C, so WaitOne
            // returns and the closing steps below actually run.
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; stop.Set(); };
            stop.WaitOne();

            foreach (ServiceHost host in hosts)
                host.Close();
            // Runs after the hosts are closed, so anything logged while they close is still
            // flushed.
            LogManager.Shutdown();
        }

        /// <summary>
        /// Builds every layer and opens the eight services under baseAddress.
        /// </summary>
        public static List<ServiceHost> Start(Uri baseAddress)
        {
            // Mono's WCF keeps pool threads blocked in each listener's receive loop; with the pool's
            // default minimum the first requests wait seconds for new threads.
            ThreadPool.SetMinThreads(64, 64);
            // One instance of each settings object and of the credentials service is passed to
            // every business and WCF service that needs it, so all of them see the same
            // configuration.
            var dbSettings = new DbSettings();
            var configSettings = new ConfigSettings();
            var gpInvSettings = new GPInvSettings();
            var credentialsDataService = new AWSCredentialDataService(new AWSCredentialsSettings());

            // The single mapper is shared by the data, business and WCF layers; its profile choice
            // is fixed here and cannot change while the program runs.
            IMapper mapper = CreateMapper(new MapperSettings());

            // Each business service gets its own data service, built with the shared dbSettings
            // and mapper; only the purchase order data service also takes LanvilinInventory and
            // GPInvSettings.
            var inventory = new Business.InventoryService(credentialsDataService, new InventoryDataService(mapper, dbSettings), configSettings);
            var invoices = new Business.InvoicesService(new InvoiceDataService(dbSettings, mapper), mapper, credentialsDataService, configSettings);
            var orderStatus = new Business.OrderStatusService(credentialsDataService, new OrderStatusDataService(mapper, dbSettings));
            var orderShipment = new Business.OrderShipmentService(credentialsDataService, new OrderShipmentDataService(mapper, dbSettings));
            var mediaContents = new Business.MediaContentsService(new MediaContentDataService(dbSettings, mapper), mapper, credentialsDataService, configSettings);
            var pricingAndConfigurations = new Business.PricingAndConfigurationsService(new PricingAndConfigurationDataService(dbSettings, mapper), mapper, credentialsDataService, configSettings);
            var productDatas = new Business.ProductDatasService(credentialsDataService, new ProductDataDataService(dbSettings, mapper), configSettings, mapper);
            var purchaseOrder = new Business.PurchaseOrderService(credentialsDataService, new PurchaseOrderDataService(mapper, dbSettings, new LanvilinInventory(), gpInvSettings), configSettings);

            // Hosts open one after another in this order. The lambdas capture the business objects
            // built above, so every WCF instance created for a request reuses the same ones.
            return new List<ServiceHost>
            {
                ServiceStart.Open<Wcf.InventoryService, Wcf.IInventoryService>(baseAddress, () => new Wcf.InventoryService(inventory, mapper, dbSettings)),
                ServiceStart.Open<Wcf.InvoiceService, Wcf.IInvoiceService>(baseAddress, () => new Wcf.InvoiceService(invoices)),
                ServiceStart.Open<Wcf.OrderStatusService, Wcf.IOrderStatusService>(baseAddress, () => new Wcf.OrderStatusService(orderStatus, mapper)),
                ServiceStart.Open<Wcf.OrderShipmentNotificationService, Wcf.IOrderShipmentNotificationService>(baseAddress, () => new Wcf.OrderShipmentNotificationService(orderShipment, mapper)),
                ServiceStart.Open<Wcf.MediaContentService, Wcf.IMediaContentService>(baseAddress, () => new Wcf.MediaContentService(mediaContents)),
                ServiceStart.Open<Wcf.PricingAndConfigurationService, Wcf.IPricingAndConfigurationService>(baseAddress, () => new Wcf.PricingAndConfigurationService(pricingAndConfigurations)),
                ServiceStart.Open<Wcf.ProductDataService, Wcf.IProductDataService>(baseAddress, () => new Wcf.ProductDataService(productDatas, mapper)),
                ServiceStart.Open<Wcf.PurchaseOrderService, Wcf.IPurchaseOrderService>(baseAddress, () => new Wcf.PurchaseOrderService(purchaseOrder, mapper, dbSettings, credentialsDataService)),
            };
        }

        /// <summary>
        /// DataProfile, plus ServiceProfileRequired when only required fields are shown, else ServiceProfile.
        /// </summary>
        public static IMapper CreateMapper(IMapperSettings mapperSettings)
        {
            return new MapperConfiguration(cfg =>
            {
                cfg.AddProfile<DataProfile>();
                // DataProfile is always added, and exactly one of the two service profiles joins
                // it, so their maps are never registered together.
                if (mapperSettings.ShowRequiredFieldsOnly())
                    cfg.AddProfile<ServiceProfileRequired>();
                else
                    cfg.AddProfile<ServiceProfile>();
            }).CreateMapper();
        }
    }
}
