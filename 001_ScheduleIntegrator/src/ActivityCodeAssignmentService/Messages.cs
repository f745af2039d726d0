#pragma warning disable 1591

// Message and data classes of the activity code assignment service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.ActivityCodeAssignmentService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// IsWrapped with WrapperName puts the body inside a CreateActivityCodeAssignments element.
    /// XmlElement makes each array item its own ActivityCodeAssignment element with no array
    /// element around them, so three assignments go out as three siblings.
    /// </summary>
    [MessageContract(WrapperName="CreateActivityCodeAssignments", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", IsWrapped=true)]
    public class CreateActivityCodeAssignmentsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        [XmlElement("ActivityCodeAssignment")]
        public ActivityCodeAssignment[] CreateActivityCodeAssignments;
    }

    [MessageContract(WrapperName="CreateActivityCodeAssignmentsResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", IsWrapped=true)]
    public class CreateActivityCodeAssignmentsResponse {
        /// <summary>
        /// The 1 suffix is needed because C# forbids a member that has the same name as its
        /// enclosing class.
        /// </summary>
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        [XmlElement("ObjectId")]
        public CreateActivityCodeAssignmentsResponseObjectId[] CreateActivityCodeAssignmentsResponse1;
    }

    /// <summary>
    /// Unwrapped, so there is no operation wrapper: the field name and the namespace below give the
    /// body element, and the ReadActivityCodeAssignments object is written straight into it.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ReadActivityCodeAssignmentsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        public ReadActivityCodeAssignments ReadActivityCodeAssignments;
    }

    [MessageContract(WrapperName="ReadActivityCodeAssignmentsResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", IsWrapped=true)]
    public class ReadActivityCodeAssignmentsResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        [XmlElement("ActivityCodeAssignment")]
        public ActivityCodeAssignment[] ReadActivityCodeAssignmentsResponse1;
    }

    [MessageContract(WrapperName="UpdateActivityCodeAssignments", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", IsWrapped=true)]
    public class UpdateActivityCodeAssignmentsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        [XmlElement("ActivityCodeAssignment")]
        public ActivityCodeAssignment[] UpdateActivityCodeAssignments;
    }

    /// <summary>
    /// The plain response name belongs to the body's data type, so this message class carries the
    /// 1.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class UpdateActivityCodeAssignmentsResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        public UpdateActivityCodeAssignmentsResponse UpdateActivityCodeAssignmentsResponse;
    }
}
