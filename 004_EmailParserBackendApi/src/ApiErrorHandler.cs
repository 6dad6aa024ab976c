/*
 * Provides WCF extensions for the service endpoint. The endpoint behavior adds ChannelErrorHandler
 * to the channel dispatcher and sets message authentication auditing to record both successes and
 * failures. The error handler writes a timestamped line with the exception message to the console.
 * MessageInspector also logs each request and reply. It passes the request's HTTP method as
 * correlation state to BeforeSendReply, which adds three fixed headers to every reply and changes
 * the status to 204 when the method equals one fixed string.
 */
using A;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http.Headers;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace EmailParserBackendApi
{
    public class ShowChannelErrorsOnTheConsoleBehavior : IEndpointBehavior
    {
        public ShowChannelErrorsOnTheConsoleBehavior()
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
            
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpoint_dispatcher)
        {
            // Every call adds another handler instance, so applying the behavior twice would log
            // each error twice.
            endpoint_dispatcher.ChannelDispatcher.ErrorHandlers.Add(new ChannelErrorHandler() );
            endpoint_dispatcher.DispatchRuntime.MessageAuthenticationAuditLevel = AuditLevel.SuccessOrFailure;
   
        }

        private void Listener_Opened(object sender, EventArgs e)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            
        }
    }

    public class ChannelErrorHandler : IErrorHandler
    {
        public ChannelErrorHandler()
        {

        }

        /// <summary>
        /// Returning false reports the error as not handled, so WCF keeps its default handling
        /// after this logging.
        /// </summary>
        public bool HandleError(Exception error)
        {
            DateTime now = DateTime.Now;

            Console.WriteLine(now.ToString(CS.L(276), System.Globalization.CultureInfo.InvariantCulture) + CS.L(315) + error.Message);

            return false;  // they recommend return false to allow other handlers to run
        }

        /// <summary>
        /// The fault message is left as it is; this method only logs the exception.
        /// </summary>
        public void ProvideFault(Exception error, MessageVersion version, ref Message fault)
        {
            DateTime now = DateTime.Now;
            Console.WriteLine(now.ToString(CS.L(276), System.Globalization.CultureInfo.InvariantCulture) + CS.L(315) + error.Message);
        }
    }

    
    public class MessageInspector : IDispatchMessageInspector
    {
        /// <summary>
        /// The header set is built once per inspector and copied onto every reply in
        /// BeforeSendReply.
        /// </summary>
        private Dictionary<string, string> cors_headers = new Dictionary<string, string>();

        public MessageInspector()
        {
            cors_headers.Add(CS.L(383), CS.L(438));
            cors_headers.Add(CS.L(481), CS.L(540));
            cors_headers.Add(CS.L(595), CS.L(652));
        }

        public object AfterReceiveRequest(ref Message request, IClientChannel channel, InstanceContext instanceContext)
        {
            DateTime now = DateTime.Now;
            Console.WriteLine(now.ToString(CS.L(276), System.Globalization.CultureInfo.InvariantCulture)  + CS.L(315) + request.ToString());

            // Precondition: the message arrived over HTTP. Otherwise the as-cast gives null, and
            // reading Method throws.
            HttpRequestMessageProperty httpRequest = request.Properties[CS.L(320)] as HttpRequestMessageProperty;
            
            // The value returned here comes back as correlationState in BeforeSendReply for the
            // same call.
            return httpRequest.Method;
        }

        public void BeforeSendReply(ref Message reply, object correlationState)
        {
            HttpResponseMessageProperty httpResponse = reply.Properties[CS.L(343)] as HttpResponseMessageProperty;
 
            foreach (var cors_head in cors_headers)
            {
                httpResponse.Headers.Add(cors_head.Key, cors_head.Value);
            }
            
            // The status is overridden only when the request method equals this fixed string; all
            // other replies keep the status the service set.
            if (correlationState is string)
            {
                if ((correlationState as string).Equals(CS.L(368)))
                {
                    httpResponse.StatusCode = HttpStatusCode.NoContent;
                }
            }


            DateTime now = DateTime.Now;
            Console.WriteLine(now.ToString(CS.L(276), System.Globalization.CultureInfo.InvariantCulture) + CS.L(315) + reply.ToString());
        }

    }
}
