/*
 * Writes WCF service activity to the console, each line prefixed with the local time.
 * ChannelErrorHandler prints the message of each error passed to it, and MessageInspector prints
 * each incoming request and outgoing reply as text. The endpoint behavior implements the interface
 * with empty members.
 */
namespace EmailParserBackend
{
    using System;

    public class ShowChannelErrorsOnTheConsoleBehavior : System.ServiceModel.Description.IEndpointBehavior
    {
        public ShowChannelErrorsOnTheConsoleBehavior()
        {
        }
        public void AddBindingParameters(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
            
        }

        public void ApplyClientBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.ClientRuntime clientRuntime)
        {
            
        }

        public void ApplyDispatchBehavior(System.ServiceModel.Description.ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpoint_dispatcher)
        {
            
        }

        void Listener_Opened(object sender, EventArgs e)
        {

        }
        
        public void Validate(System.ServiceModel.Description.ServiceEndpoint endpoint)
        {
            
        }
    }

    public class ChannelErrorHandler : System.ServiceModel.Dispatcher.IErrorHandler
    {
        public ChannelErrorHandler()
        {

        }

        /// <summary>
        /// Returning false does not mark the error as handled, so WCF's default treatment stays in
        /// place. ProvideFault also prints the message, so one error can appear twice on the
        /// console.
        /// </summary>
        public bool HandleError(Exception error)
        {
            DateTime d = DateTime.Now;
            // Invariant culture keeps the timestamp format the same regardless of the machine's
            // locale.
            Console.WriteLine(d.ToString(System.Globalization.CultureInfo.InvariantCulture) + ": " + error.Message);
            return false;
        }

        /// <summary>
        /// The fault reference is left unchanged, so the client receives the fault WCF would
        /// produce anyway.
        /// </summary>
        public void ProvideFault(Exception error, System.ServiceModel.Channels.MessageVersion version, ref System.ServiceModel.Channels.Message fault)
        {
            DateTime d = DateTime.Now;
            Console.WriteLine(d.ToString(System.Globalization.CultureInfo.InvariantCulture) + ": " + error.Message);
        }
    }

    public class MessageInspector : System.ServiceModel.Dispatcher.IDispatchMessageInspector
    {
        public MessageInspector()
        {

        }

        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, System.ServiceModel.IClientChannel channel, System.ServiceModel.InstanceContext instanceContext)
        {
            DateTime d = DateTime.Now;
            
            Console.WriteLine(d.ToString(System.Globalization.CultureInfo.InvariantCulture) + ": " + request.ToString());

            // WCF passes this null value to BeforeSendReply as the correlation state, and that
            // method does not use it.
            return null;
        }

        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        {
            Console.WriteLine(DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + ": " + reply.ToString());
        }
    }
}
