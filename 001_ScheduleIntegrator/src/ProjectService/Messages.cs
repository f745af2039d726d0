/*
 * Declares the SOAP message contracts and XML-serialized data types for reading projects from the
 * project service, along with a client that sends them. ProjectPortTypeClient.ReadProjects puts a
 * ReadProjects query into an unwrapped request, so the query element itself is the message body.
 * It then takes the Project array out of the wrapped response. The XmlType namespaces and the
 * Order values fix the XML that the serializer writes and expects, so changing them changes the
 * wire format. Warning 1591 is turned off because these public members carry no XML documentation.
 */
#pragma warning disable 1591

// Message and data classes of the project service: only the members that the client and
// P6WebServices use. Data elements follow the service's order, which is by name.
namespace ScheduleIntegrator.ProjectService {
    using System.ServiceModel;
    using System.Xml.Serialization;

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType {
    }

    [XmlType(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public class Project {
        [XmlElement(Order=0)] public string Id { get; set; }
        [XmlElement(Order=1)] public string Name { get; set; }
        [XmlElement(Order=2)] public int ObjectId { get; set; }
        /// <summary>
        /// IsNullable writes a null id as an element marked xsi:nil instead of leaving the element
        /// out.
        /// </summary>
        [XmlElement(IsNullable=true, Order=3)] public int? WBSObjectId { get; set; }
    }

    /// <summary>
    /// AnonymousType maps the class to an anonymous schema type, so the serializer writes no type
    /// name for it and the element holding it names it.
    /// </summary>
    [XmlType(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public class ReadProjects {
        /// <summary>
        /// Each requested field is written as its own Field element, with no wrapper element around
        /// the array, and all of them come before Filter.
        /// </summary>
        [XmlElement("Field", Order=0)] public ProjectFieldType[] Field { get; set; }
        [XmlElement(Order=1)] public string Filter { get; set; }
    }

    [MessageContract(IsWrapped=false)]
    public class ReadProjectsRequest {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1", Order=0)]
        public ReadProjects ReadProjects;
    }

    /// <summary>
    /// The response body is one ReadProjectsResponse element, and the XmlElement name below reads
    /// each Project child under it into the array.
    /// </summary>
    [MessageContract(WrapperName="ReadProjectsResponse", WrapperNamespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1", IsWrapped=true)]
    public class ReadProjectsResponse {
        [MessageBodyMember(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1", Order=0)]
        [XmlElement("Project")]
        public Project[] ReadProjectsResponse1;
    }

    [MessageContract(IsWrapped=false)]
    public class CreateProjectsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateProjectsResponse {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateProjectsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class UpdateProjectsResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteProjectsRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class DeleteProjectsResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyBaselineRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyBaselineResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectAsBaselineRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectAsBaselineResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectAsReflectionRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CopyProjectAsReflectionResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class ConvertProjectToBaselineRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class ConvertProjectToBaselineResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CalculateProjectScoreRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CalculateProjectScoreResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCopyAsTemplateRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateCopyAsTemplateResponse1 {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateProjectFromTemplateRequest {
    }

    [MessageContract(IsWrapped=false)]
    public class CreateProjectFromTemplateResponse1 {
    }

    public class ProjectPortTypeClient : ClientBase<ProjectPortType> {
        public ProjectPortTypeClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) :
                base(binding, remoteAddress) {
        }

        /// <summary>
        /// Builds the request around the given query and sends it through the channel that
        /// ClientBase opens for the binding and endpoint. It returns only the response's Project
        /// array.
        /// </summary>
        public Project[] ReadProjects(ReadProjects ReadProjects1) {
            return Channel.ReadProjects(new ReadProjectsRequest { ReadProjects = ReadProjects1 }).ReadProjectsResponse1;
        }
    }
}
