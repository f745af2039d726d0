/*
 * Only the read of activity code types is carried through. ReadActivityCodeTypes holds the
 * requested fields and a filter, and the client returns the ActivityCodeType array from the
 * wrapped response. The create, update and delete contracts have no body members, so their
 * messages have empty bodies.
 */
#pragma warning disable 1591

// Message and data classes of the activity code type service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.ActivityCodeTypeService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    /// <summary>
    /// Name, ObjectId and Scope are written and read in that order. ObjectId is an int without a
    /// Specified flag, so it is always written, as 0 when unset.
    /// </summary>
    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1")]
    public class ActivityCodeType {
        [XmlElement(Order=0)] public string Name { get; set; }
        [XmlElement(Order=1)] public int ObjectId { get; set; }
        [XmlElement(Order=2)] public ActivityCodeTypeScope Scope { get; set; }
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1")]
    public class ReadActivityCodeTypes {
        [XmlElement("Field", Order=0)] public ActivityCodeTypeFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivityCodeTypesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1", Order=0)]
        public ReadActivityCodeTypes ReadActivityCodeTypes;
    }

    [MessageContract(WrapperName="ReadActivityCodeTypesResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1", IsWrapped=true)]
    public class ReadActivityCodeTypesResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1", Order=0)]
        [XmlElement("ActivityCodeType")]
        public ActivityCodeType[] ReadActivityCodeTypesResponse1;
    }

    /// <summary>
    /// No body members: a message built from this contract has an empty body.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class CreateActivityCodeTypesRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateActivityCodeTypesResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateActivityCodeTypesRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateActivityCodeTypesResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteActivityCodeTypesRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteActivityCodeTypesResponse1 {
    }

    public class ActivityCodeTypePortTypeClient : ClientBase<ActivityCodeTypePortType> {
        /// <summary>
        /// The caller supplies the binding and the endpoint, so neither is taken from a
        /// configuration file.
        /// </summary>
        public ActivityCodeTypePortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Wraps the query in the unwrapped request contract, so ReadActivityCodeTypes becomes the
        /// body element. It then calls the channel synchronously and returns just the array from
        /// the response message.
        /// </summary>
        public ActivityCodeType[] ReadActivityCodeTypes(ReadActivityCodeTypes ReadActivityCodeTypes1) {
            return Channel.ReadActivityCodeTypes(new ReadActivityCodeTypesRequest { ReadActivityCodeTypes = ReadActivityCodeTypes1 }).ReadActivityCodeTypesResponse1;
        }
    }
}
