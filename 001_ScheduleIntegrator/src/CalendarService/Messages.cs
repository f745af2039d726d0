/*
 * Contracts for the calendar service; of its operations, only the read of calendars has content.
 * ReadCalendars sends the requested fields and a filter, and the client returns the Calendar array
 * of HoursPerDay and ObjectId pairs. The create, update, delete, work-hours and holiday-exception
 * contracts have no body members, so they stand for empty messages.
 */
#pragma warning disable 1591

// Message and data classes of the calendar service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.CalendarService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1")]
    public class Calendar {
        /// <summary>
        /// HoursPerDay and ObjectId are value types with no Specified flag, so both are always
        /// written, as 0 when unset, and they must keep this order.
        /// </summary>
        [XmlElement(Order=0)] public double HoursPerDay { get; set; }
        [XmlElement(Order=1)] public int ObjectId { get; set; }
    }

    /// <summary>
    /// Each CalendarFieldType value becomes its own Field element, written before the optional
    /// Filter.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1")]
    public class ReadCalendars {
        [XmlElement("Field", Order=0)] public CalendarFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
    }

    [MessageContract(IsWrapped=false)]
    public class ReadCalendarsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1", Order=0)]
        public ReadCalendars ReadCalendars;
    }

    [MessageContract(WrapperName="ReadCalendarsResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1", IsWrapped=true)]
    public class ReadCalendarsResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1", Order=0)]
        [XmlElement("Calendar")]
        public Calendar[] ReadCalendarsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCalendarsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCalendarsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateCalendarsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateCalendarsResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteCalendarsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteCalendarsResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class GetStandardTotalWorkHoursRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class GetStandardTotalWorkHoursResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class GetTotalWorkHoursRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class GetTotalWorkHoursResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class GetHolidayExceptionDatesRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class GetHolidayExceptionDatesResponse {
    }

    public class CalendarPortTypeClient : ClientBase<CalendarPortType> {
        /// <summary>
        /// The binding and the address come from the caller rather than from a configuration file.
        /// </summary>
        public CalendarPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Builds the unwrapped request, so ReadCalendars becomes the body element. It sends the
        /// request on the ClientBase channel and hands back only the response array.
        /// </summary>
        public Calendar[] ReadCalendars(ReadCalendars ReadCalendars1) {
            return Channel.ReadCalendars(new ReadCalendarsRequest { ReadCalendars = ReadCalendars1 }).ReadCalendarsResponse1;
        }
    }
}
