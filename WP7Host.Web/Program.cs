/*
 * Opens a WCF host for each of the two service types, prints every endpoint address they were
 * configured with, then blocks the main thread forever.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.Threading;

namespace WP7Host.Web
{
    // Hosts WP7DomainService and the sign-in service on the endpoints of App.config until stopped.
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost domainService = new ServiceHost(typeof(WP7DomainService)))
            using (ServiceHost authenticationService = new ServiceHost(typeof(AuthenticationService)))
            {
                domainService.Open();
                authenticationService.Open();
                foreach (var endpoint in domainService.Description.Endpoints.Concat(authenticationService.Description.Endpoints))
                {
                    Console.WriteLine("Listening on " + endpoint.Address);
                }
                // Without this wait the using blocks would end and dispose both hosts, so they
                // would stop listening right after opening.
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
