/*
 * Message contracts and data types for the activity code service. The service creates, reads,
 * updates and deletes activity codes and reads a code path, each as a request and response pair in
 * the ActivityCode V1 namespace. Create and update send ActivityCode arrays, delete sends object
 * ids, and create returns the new object ids as ints. The reads send one query element and get
 * ActivityCode arrays back. The update and delete replies carry only an empty element.
 */
#pragma warning disable 1591

// Message and data classes of the activity code service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.ActivityCodeService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Serializes as an empty element in the integration fault namespace; with no members, no fault
    /// details are read into it.
    /// </summary>
    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    /// <summary>
    /// With Order on every element, XmlSerializer writes and expects CodeValue, Description and
    /// ObjectId in that sequence, and it rejects the type if any element lacks an Order. A new
    /// element needs the Order of its place by name, and every element after it must be renumbered.
    /// </summary>
    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public class ActivityCode {
        [XmlElement(Order=0)] public string CodeValue { get; set; }
        [XmlElement(Order=1)] public string Description { get; set; }
        /// <summary>
        /// A non-nullable int with no Specified flag, so ObjectId is always written, as 0 when
        /// unset.
        /// </summary>
        [XmlElement(Order=2)] public int ObjectId { get; set; }
    }

    /// <summary>
    /// AnonymousType keeps this out of the schema as a named type. Each FieldType value becomes a
    /// repeated Field element, and a null Filter is left out.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public class ReadActivityCodes {
        [XmlElement("Field", Order=0)] public ActivityCodeFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
    }

    /// <summary>
    /// No members, so the path request goes out as an empty ReadActivityCodePath element.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public class ReadActivityCodePath {
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public class UpdateActivityCodesResponse {
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public class DeleteActivityCodesResponse {
    }

    [MessageContract(WrapperName="CreateActivityCodes", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class CreateActivityCodesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ActivityCode")]
        public ActivityCode[] CreateActivityCodes;
    }

    [MessageContract(WrapperName="CreateActivityCodesResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class CreateActivityCodesResponse {
        /// <summary>
        /// New object ids come back as repeated ObjectId elements and are read as plain ints.
        /// </summary>
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ObjectId")]
        public int[] CreateActivityCodesResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivityCodesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        public ReadActivityCodes ReadActivityCodes;
    }

    [MessageContract(WrapperName="ReadActivityCodesResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class ReadActivityCodesResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ActivityCode")]
        public ActivityCode[] ReadActivityCodesResponse1;
    }

    [MessageContract(WrapperName="UpdateActivityCodes", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class UpdateActivityCodesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ActivityCode")]
        public ActivityCode[] UpdateActivityCodes;
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateActivityCodesResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        public UpdateActivityCodesResponse UpdateActivityCodesResponse;
    }

    /// <summary>
    /// Delete sends only ids: each int becomes its own ObjectId element in the DeleteActivityCodes
    /// wrapper.
    /// </summary>
    [MessageContract(WrapperName="DeleteActivityCodes", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class DeleteActivityCodesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ObjectId")]
        public int[] DeleteActivityCodes;
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteActivityCodesResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        public DeleteActivityCodesResponse DeleteActivityCodesResponse;
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivityCodePathRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        public ReadActivityCodePath ReadActivityCodePath;
    }

    [MessageContract(WrapperName="ReadActivityCodePathResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", IsWrapped=true)]
    public class ReadActivityCodePathResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", Order=0)]
        [XmlElement("ActivityCode")]
        public ActivityCode[] ReadActivityCodePathResponse1;
    }
}
