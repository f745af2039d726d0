/*
 * A client endpoint behavior that registers itself as a message inspector. Before every outgoing
 * request, it adds a WS-Security header holding a UsernameToken with the data source's user name
 * and password. The password is decrypted from DBLoginParams on each send.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;

namespace ScheduleIntegrator.Models
{
    /// <summary>
    /// Puts the login's user name and password into a WS-Security UsernameToken header of each
    /// request the endpoint sends.
    /// </summary>
    class AddSOAPHeaderBehavior : IEndpointBehavior, IClientMessageInspector
    {
        /// <summary>
        /// The settings object is held by reference, so later changes to its user name or password
        /// reach the next request.
        /// </summary>
        private readonly DBLoginParams _dbLoginParams;

        internal AddSOAPHeaderBehavior(DBLoginParams dbLoginParams)
        {
            _dbLoginParams = dbLoginParams;
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            // Registering the inspector here is what makes BeforeSendRequest run for each message
            // of a client built with this behavior.
            clientRuntime.ClientMessageInspectors.Add(this);
        }

        public object BeforeSendRequest(ref Message request, IClientChannel channel)
        {
            // A new header object is made per request. The password comes from
            // GetUnprotectedPassword, so a null stored password is written as an empty Password
            // element.
            request.Headers.Add(new SecurityHeader(_dbLoginParams.Username, _dbLoginParams.GetUnprotectedPassword()));
            // No correlation state is needed, since AfterReceiveReply does nothing.
            return null;
        }

        public void AfterReceiveReply(ref Message reply, object correlationState)
        {
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class SecurityHeader : MessageHeader
        {
            private const string _wsse = "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-wssecurity-secext-1.0.xsd";
            private readonly string _username;
            private readonly string _password;

            internal SecurityHeader(string username, string password)
            {
                _username = username;
                _password = password;
            }

            public override string Name => "Security";
            public override string Namespace => _wsse;

            /// <summary>
            /// This override writes Security with the wsse prefix. The base version would also add
            /// the mustUnderstand, actor or relay attributes when those are set.
            /// </summary>
            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", Name, Namespace);
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement("wsse", "UsernameToken", _wsse);
                writer.WriteElementString("wsse", "Username", _wsse, _username);
                writer.WriteStartElement("wsse", "Password", _wsse);
                // The PasswordText type means the element holds the password as given, not a
                // digest.
                writer.WriteAttributeString("Type", "http://docs.oasis-open.org/wss/2004/01/oasis-200401-wss-username-token-profile-1.0#PasswordText");
                writer.WriteString(_password ?? "");
                writer.WriteEndElement();
                writer.WriteEndElement();
            }
        }
    }
}
