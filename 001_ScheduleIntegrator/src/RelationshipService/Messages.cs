/*
 * Declares the message contracts and data types for reading task relationships from the
 * relationship service, along with a client that sends them. The layout matches the project
 * service: an unwrapped request whose body is the ReadRelationships query, and a wrapped
 * ReadRelationshipsResponse whose Relationship children fill the returned array. The namespaces
 * and Order values fix the XML on the wire.
 */
#pragma warning disable 1591

// Message and data classes of the relationship service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.RelationshipService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public class ReadRelationships {
        /// <summary>
        /// Each requested field becomes a separate Field element, and Filter is written after them
        /// because of its Order.
        /// </summary>
        [XmlElement("Field", Order=0)] public RelationshipFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
    }

    [MessageContract(IsWrapped=false)]
    public class ReadRelationshipsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1", Order=0)]
        public ReadRelationships ReadRelationships;
    }

    [MessageContract(WrapperName="ReadRelationshipsResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1", IsWrapped=true)]
    public class ReadRelationshipsResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1", Order=0)]
        [XmlElement("Relationship")]
        public Relationship[] ReadRelationshipsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateRelationshipsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateRelationshipsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateRelationshipsResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteRelationshipsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteRelationshipsResponse1 {
    }

    public class RelationshipPortTypeClient : ClientBase<RelationshipPortType> {
        public RelationshipPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Wraps the query in a request and sends it through the ClientBase channel. It hands back
        /// only the Relationship array of the response.
        /// </summary>
        public Relationship[] ReadRelationships(ReadRelationships ReadRelationships1) {
            return Channel.ReadRelationships(new ReadRelationshipsRequest { ReadRelationships = ReadRelationships1 }).ReadRelationshipsResponse1;
        }
    }
}
