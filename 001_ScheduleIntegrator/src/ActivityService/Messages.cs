/*
 * Contracts and data types for the activity service: read, create, update and delete of
 * activities, plus the copy, read-all-by-WBS and dissolve operations. Activity is the shared
 * payload: create and update send arrays of it, reads return arrays of it, create returns new
 * object ids and delete sends ids. Nearly every Activity element has an XmlIgnore Specified
 * partner that XmlSerializer checks before writing the element. A caller therefore sends only the
 * fields it sets together with their flag.
 */
#pragma warning disable 1591

// Message and data classes of the activity service: only the members the client and
// P6WebServices use. Elements follow the service's order, which is by name.
namespace ScheduleIntegrator.ActivityService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    /// <summary>
    /// For each property P with a PSpecified flag, XmlSerializer writes P only when the flag is
    /// true and sets the flag when P arrives in a reply. Example: an update with ObjectId 42 and
    /// PercentComplete 50 sends exactly those two elements, but only if ObjectIdSpecified and
    /// PercentCompleteSpecified are true. The unset dates, which default to 0001-01-01, are left
    /// out rather than sent.
    /// </summary>
    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class Activity {
        /// <summary>
        /// IsNullable with a nullable double: when ActualDurationSpecified is true and the value is
        /// null, the element is written as xsi:nil. When the flag is false, the element is omitted
        /// whatever the value.
        /// </summary>
        [XmlElement(IsNullable=true, Order=0)] public double? ActualDuration { get; set; }
        [XmlIgnore] public bool ActualDurationSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=1)] public System.DateTime? ActualFinishDate { get; set; }
        [XmlIgnore] public bool ActualFinishDateSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=2)] public System.DateTime? ActualStartDate { get; set; }
        [XmlIgnore] public bool ActualStartDateSpecified { get; set; }
        /// <summary>
        /// A plain value type like this int cannot be sent as nil. With the flag false it is
        /// omitted, and with it true even 0 is written.
        /// </summary>
        [XmlElement(Order=3)] public int CalendarObjectId { get; set; }
        [XmlIgnore] public bool CalendarObjectIdSpecified { get; set; }
        [XmlElement(Order=4)] public System.DateTime FinishDate { get; set; }
        [XmlIgnore] public bool FinishDateSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=5)] public double? FreeFloat { get; set; }
        [XmlIgnore] public bool FreeFloatSpecified { get; set; }
        /// <summary>
        /// Id and Name are strings without Specified flags: a null string is left out, and any
        /// other value, empty included, is written.
        /// </summary>
        [XmlElement(Order=6)] public string Id { get; set; }
        [XmlElement(IsNullable=true, Order=7)] public bool? IsCritical { get; set; }
        [XmlIgnore] public bool IsCriticalSpecified { get; set; }
        [XmlElement(Order=8)] public string Name { get; set; }
        /// <summary>
        /// ObjectId is written only when ObjectIdSpecified is true; without the flag an Activity
        /// goes out with no ObjectId element at all.
        /// </summary>
        [XmlElement(Order=9)] public int ObjectId { get; set; }
        [XmlIgnore] public bool ObjectIdSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=10)] public double? PercentComplete { get; set; }
        [XmlIgnore] public bool PercentCompleteSpecified { get; set; }
        [XmlElement(Order=11)] public double PlannedDuration { get; set; }
        [XmlIgnore] public bool PlannedDurationSpecified { get; set; }
        [XmlElement(Order=12)] public System.DateTime PlannedFinishDate { get; set; }
        [XmlIgnore] public bool PlannedFinishDateSpecified { get; set; }
        [XmlElement(Order=13)] public System.DateTime PlannedStartDate { get; set; }
        [XmlIgnore] public bool PlannedStartDateSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=14)] public double? RemainingDuration { get; set; }
        [XmlIgnore] public bool RemainingDurationSpecified { get; set; }
        [XmlElement(Order=15)] public System.DateTime StartDate { get; set; }
        [XmlIgnore] public bool StartDateSpecified { get; set; }
        [XmlElement(Order=16)] public ActivityStatus Status { get; set; }
        [XmlIgnore] public bool StatusSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=17)] public double? TotalFloat { get; set; }
        [XmlIgnore] public bool TotalFloatSpecified { get; set; }
        [XmlElement(IsNullable=true, Order=18)] public int? WBSObjectId { get; set; }
        [XmlIgnore] public bool WBSObjectIdSpecified { get; set; }
    }

    /// <summary>
    /// The requested fields become repeated Field elements in array order. Filter and OrderBy are
    /// strings, so null ones are omitted and only what is set is sent.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class ReadActivities {
        [XmlElement("Field", Order=0)] public ActivityFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
        [XmlElement(Order=2)] public string OrderBy { get; set; }
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivitiesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public ReadActivities ReadActivities;
    }

    /// <summary>
    /// Activities come back as repeated Activity elements in the ReadActivitiesResponse wrapper,
    /// and their Specified flags show which fields the reply held.
    /// </summary>
    [MessageContract(WrapperName="ReadActivitiesResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class ReadActivitiesResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("Activity")]
        public Activity[] ReadActivitiesResponse1;
    }

    [MessageContract(WrapperName="UpdateActivities", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class UpdateActivitiesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("Activity")]
        public Activity[] UpdateActivities;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class UpdateActivitiesResponse {
    }

    /// <summary>
    /// The plain response name belongs to the empty data element, so this message class carries the
    /// 1.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class UpdateActivitiesResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public UpdateActivitiesResponse UpdateActivitiesResponse;
    }

    [MessageContract(WrapperName="CreateActivities", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class CreateActivitiesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("Activity")]
        public Activity[] CreateActivities;
    }

    /// <summary>
    /// The created activities' object ids come back, one ObjectId element each.
    /// </summary>
    [MessageContract(WrapperName="CreateActivitiesResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class CreateActivitiesResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("ObjectId")]
        public int[] CreateActivitiesResponse1;
    }

    /// <summary>
    /// Delete needs only the ids; each one becomes an ObjectId element inside DeleteActivities.
    /// </summary>
    [MessageContract(WrapperName="DeleteActivities", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class DeleteActivitiesRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("ObjectId")]
        public int[] DeleteActivities;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class DeleteActivitiesResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteActivitiesResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public DeleteActivitiesResponse DeleteActivitiesResponse;
    }

    /// <summary>
    /// Memberless, like ReadAllActivitiesByWBS and DissolveActivity: the request serializes as an
    /// empty element named after its operation.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class CopyActivity {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyActivityRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public CopyActivity CopyActivity;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class CopyActivityResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyActivityResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public CopyActivityResponse CopyActivityResponse;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class ReadAllActivitiesByWBS {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadAllActivitiesByWBSRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public ReadAllActivitiesByWBS ReadAllActivitiesByWBS;
    }

    /// <summary>
    /// Unlike its empty request, this response is read the same way as ReadActivitiesResponse, as
    /// repeated Activity elements.
    /// </summary>
    [MessageContract(WrapperName="ReadAllActivitiesByWBSResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", IsWrapped=true)]
    public class ReadAllActivitiesByWBSResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        [XmlElement("Activity")]
        public Activity[] ReadAllActivitiesByWBSResponse1;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class DissolveActivity {
    }

    [MessageContract(IsWrapped=false)]
    public class DissolveActivityRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public DissolveActivity DissolveActivity;
    }

    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public class DissolveActivityResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class DissolveActivityResponse1 {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", Order=0)]
        public DissolveActivityResponse DissolveActivityResponse;
    }
}
