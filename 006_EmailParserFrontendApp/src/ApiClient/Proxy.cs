using System;
using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Configuration;

namespace EmailParserFrontendApp.ApiClient
{
    /// <summary>
    /// Holds the client that every screen calls the backend through. The endpoint comes from the
    /// program's config file (system.serviceModel/client, contract ApiClient.Service), as the
    /// backend takes its own from its config file; without one the client talks to the backend's
    /// named pipe.
    /// </summary>
    public class Proxy
    {
        public const string PIPE_PATH = "net.pipe://localhost/EmailParserBackendApi";

        public static ServiceClient client;

        /// <summary>
        /// Replaces the client with a new one, so a broken channel is not used again.
        /// </summary>
        public static ServiceClient Connect()
        {
            var old_client = client;
            client = CreateClient();
            if (old_client != null)
                old_client.Abort();
            return client;
        }

        private static ServiceClient CreateClient()
        {
            var client_section = ConfigurationManager.GetSection("system.serviceModel/client") as ClientSection;
            var endpoint = client_section?.Endpoints.Cast<ChannelEndpointElement>().FirstOrDefault(e => e.Contract == "ApiClient.Service");
            if (endpoint != null)
                return new ServiceClient(string.IsNullOrEmpty(endpoint.Name) ? "*" : endpoint.Name);

            var binding = new NetNamedPipeBinding(NetNamedPipeSecurityMode.None)
            {
                MaxReceivedMessageSize = 52428800,
                SendTimeout = TimeSpan.FromMinutes(1),
                ReceiveTimeout = TimeSpan.MaxValue,
            };
            binding.ReaderQuotas.MaxArrayLength = 1048576;
            binding.ReaderQuotas.MaxStringContentLength = 52428800;
            return new ServiceClient(binding, new EndpointAddress(PIPE_PATH));
        }
    }
}
