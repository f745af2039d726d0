/*
 * Defines the SOAP messages and data types for reading work breakdown structure records from the
 * WBS web service over WCF, plus a client that sends one read request. The XmlSerializer
 * attributes fix element names, order and the service namespace so the XML matches the service's
 * schema. WBSPortTypeClient.ReadWBS wraps its argument in a ReadWBSRequest, sends it through the
 * channel and returns the WBS array carried by the ReadWBSResponse.
 */
#pragma warning disable 1591

// Message and data classes of the WBS service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.WBSService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    /// <summary>
    /// The nullable dates and ParentObjectId carry IsNullable=true, so a null is written as an
    /// element marked xsi:nil instead of being left out. Once any member has an Order,
    /// XmlSerializer needs one on every element member.
    /// </summary>
    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2")]
    public class WBS {
        [XmlElement(IsNullable=true, Order=0)] public System.DateTime? AnticipatedFinishDate { get; set; }
        [XmlElement(IsNullable=true, Order=1)] public System.DateTime? AnticipatedStartDate { get; set; }
        [XmlElement(Order=2)] public string Name { get; set; }
        [XmlElement(Order=3)] public int ObjectId { get; set; }
        [XmlElement(IsNullable=true, Order=4)] public int? ParentObjectId { get; set; }
    }

    /// <summary>
    /// Field is written as repeated Field elements with no wrapper, one per requested field. Filter
    /// and OrderBy go to the service as given, and a null one is left out of the XML.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2")]
    public class ReadWBS {
        [XmlElement("Field", Order=0)] public WBSFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
        [XmlElement(Order=2)] public string OrderBy { get; set; }
    }

    /// <summary>
    /// Unwrapped, so the ReadWBS element itself forms the body of the SOAP request.
    /// </summary>
    [MessageContract(IsWrapped=false)]
    public class ReadWBSRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2", Order=0)]
        public ReadWBS ReadWBS;
    }

    /// <summary>
    /// Wrapped: the body is a ReadWBSResponse element in the service namespace that holds one WBS
    /// element per record.
    /// </summary>
    [MessageContract(WrapperName="ReadWBSResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2", IsWrapped=true)]
    public class ReadWBSResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2", Order=0)]
        [XmlElement("WBS")]
        public WBS[] ReadWBSResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateWBSRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateWBSResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateWBSRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateWBSResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteWBSRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteWBSResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivityWBSPathRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadActivityWBSPathResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadWBSPathRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadWBSPathResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadAllWBSRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class ReadAllWBSResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyWBSFromTemplateRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyWBSFromTemplateResponse1 {
    }

    /// <summary>
    /// Calls go through the ClientBase channel, which opens on first use; the binding and endpoint
    /// come from the caller.
    /// </summary>
    public class WBSPortTypeClient : ClientBase<WBSPortType> {
        public WBSPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Returns the records in the order the service sends them, which OrderBy can set; a fault
        /// from the service surfaces as an exception from this call.
        /// </summary>
        public WBS[] ReadWBS(ReadWBS ReadWBS1) {
            return Channel.ReadWBS(new ReadWBSRequest { ReadWBS = ReadWBS1 }).ReadWBSResponse1;
        }
    }
}
