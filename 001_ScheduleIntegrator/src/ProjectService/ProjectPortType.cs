using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Threading.Tasks;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1", ConfigurationName = "ProjectService.ProjectPortType")]
    public interface ProjectPortType
    {
        [OperationContractAttribute(Action = "CreateProjects", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CreateProjects", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CreateProjectsResponse CreateProjects(CreateProjectsRequest request);

        [OperationContractAttribute(Action = "CreateProjects", ReplyAction = "*")]
        Task<CreateProjectsResponse> CreateProjectsAsync(CreateProjectsRequest request);

        [OperationContractAttribute(Action = "ReadProjects", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "ReadProjects", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        ReadProjectsResponse ReadProjects(ReadProjectsRequest request);

        [OperationContractAttribute(Action = "ReadProjects", ReplyAction = "*")]
        Task<ReadProjectsResponse> ReadProjectsAsync(ReadProjectsRequest request);

        [OperationContractAttribute(Action = "UpdateProjects", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "UpdateProjects", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        UpdateProjectsResponse1 UpdateProjects(UpdateProjectsRequest request);

        [OperationContractAttribute(Action = "UpdateProjects", ReplyAction = "*")]
        Task<UpdateProjectsResponse1> UpdateProjectsAsync(UpdateProjectsRequest request);

        [OperationContractAttribute(Action = "DeleteProjects", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "DeleteProjects", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        DeleteProjectsResponse1 DeleteProjects(DeleteProjectsRequest request);

        [OperationContractAttribute(Action = "DeleteProjects", ReplyAction = "*")]
        Task<DeleteProjectsResponse1> DeleteProjectsAsync(DeleteProjectsRequest request);

        [OperationContractAttribute(Action = "CopyBaseline", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CopyBaseline", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CopyBaselineResponse1 CopyBaseline(CopyBaselineRequest request);

        [OperationContractAttribute(Action = "CopyBaseline", ReplyAction = "*")]
        Task<CopyBaselineResponse1> CopyBaselineAsync(CopyBaselineRequest request);

        [OperationContractAttribute(Action = "CopyProject", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CopyProject", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CopyProjectResponse1 CopyProject(CopyProjectRequest request);

        [OperationContractAttribute(Action = "CopyProject", ReplyAction = "*")]
        Task<CopyProjectResponse1> CopyProjectAsync(CopyProjectRequest request);

        [OperationContractAttribute(Action = "CopyProjectAsBaseline", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CopyProjectAsBaseline", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CopyProjectAsBaselineResponse1 CopyProjectAsBaseline(CopyProjectAsBaselineRequest request);

        [OperationContractAttribute(Action = "CopyProjectAsBaseline", ReplyAction = "*")]
        Task<CopyProjectAsBaselineResponse1> CopyProjectAsBaselineAsync(CopyProjectAsBaselineRequest request);

        [OperationContractAttribute(Action = "CopyProjectAsReflection", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CopyProjectAsReflection", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CopyProjectAsReflectionResponse1 CopyProjectAsReflection(CopyProjectAsReflectionRequest request);

        [OperationContractAttribute(Action = "CopyProjectAsReflection", ReplyAction = "*")]
        Task<CopyProjectAsReflectionResponse1> CopyProjectAsReflectionAsync(CopyProjectAsReflectionRequest request);

        [OperationContractAttribute(Action = "ConvertProjectToBaseline", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "ConvertProjectToBaseline", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        ConvertProjectToBaselineResponse1 ConvertProjectToBaseline(ConvertProjectToBaselineRequest request);

        [OperationContractAttribute(Action = "ConvertProjectToBaseline", ReplyAction = "*")]
        Task<ConvertProjectToBaselineResponse1> ConvertProjectToBaselineAsync(ConvertProjectToBaselineRequest request);

        [OperationContractAttribute(Action = "CalculateProjectScore", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CalculateProjectScore", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CalculateProjectScoreResponse1 CalculateProjectScore(CalculateProjectScoreRequest request);

        [OperationContractAttribute(Action = "CalculateProjectScore", ReplyAction = "*")]
        Task<CalculateProjectScoreResponse1> CalculateProjectScoreAsync(CalculateProjectScoreRequest request);

        [OperationContractAttribute(Action = "CreateCopyAsTemplate", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CreateCopyAsTemplate", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CreateCopyAsTemplateResponse1 CreateCopyAsTemplate(CreateCopyAsTemplateRequest request);

        [OperationContractAttribute(Action = "CreateCopyAsTemplate", ReplyAction = "*")]
        Task<CreateCopyAsTemplateResponse1> CreateCopyAsTemplateAsync(CreateCopyAsTemplateRequest request);

        [OperationContractAttribute(Action = "CreateProjectFromTemplate", ReplyAction = "*")]
        [FaultContractAttribute(typeof(ScheduleIntegrator.ProjectService.IntegrationFaultType), Action = "CreateProjectFromTemplate", Name = "IntegrationFault", Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [XmlSerializerFormatAttribute(SupportFaults = true)]
        CreateProjectFromTemplateResponse1 CreateProjectFromTemplate(CreateProjectFromTemplateRequest request);

        [OperationContractAttribute(Action = "CreateProjectFromTemplate", ReplyAction = "*")]
        Task<CreateProjectFromTemplateResponse1> CreateProjectFromTemplateAsync(CreateProjectFromTemplateRequest request);
    }
}
