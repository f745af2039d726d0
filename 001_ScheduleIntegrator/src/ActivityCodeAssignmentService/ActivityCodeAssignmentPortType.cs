namespace ScheduleIntegrator.ActivityCodeAssignmentService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public enum ActivityCodeAssignmentFieldType {
        
        ActivityCodeDescription,
        
        ActivityCodeObjectId,
        
        ActivityCodeTypeName,
        
        ActivityCodeTypeObjectId,
        
        ActivityCodeTypeScope,
        
        ActivityCodeValue,
        
        ActivityId,
        
        ActivityName,
        
        ActivityObjectId,
        
        CreateDate,
        
        CreateUser,
        
        IsBaseline,
        
        IsTemplate,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        ProjectId,
        
        ProjectObjectId,
        
        WBSObjectId,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public enum ActivityCodeAssignmentActivityCodeTypeScope {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        Global,
        
        EPS,
        
        Project,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType {
        
        General,
        
        Presentation,
        
        Network,
        
        Server,
        
        [System.Xml.Serialization.XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", ConfigurationName="ActivityCodeAssignmentService.ActivityCodeAssignmentPortType")]
    public interface ActivityCodeAssignmentPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodeAssignments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateActivityCodeAssignments", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateActivityCodeAssignmentsResponse CreateActivityCodeAssignments(CreateActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodeAssignments", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateActivityCodeAssignmentsResponse> CreateActivityCodeAssignmentsAsync(CreateActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodeAssignments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivityCodeAssignments", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivityCodeAssignmentsResponse ReadActivityCodeAssignments(ReadActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodeAssignments", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadActivityCodeAssignmentsResponse> ReadActivityCodeAssignmentsAsync(ReadActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodeAssignments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateActivityCodeAssignments", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateActivityCodeAssignmentsResponse1 UpdateActivityCodeAssignments(UpdateActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodeAssignments", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateActivityCodeAssignmentsResponse1> UpdateActivityCodeAssignmentsAsync(UpdateActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodeAssignments", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteActivityCodeAssignments", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteActivityCodeAssignmentsResponse1 DeleteActivityCodeAssignments(DeleteActivityCodeAssignmentsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodeAssignments", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteActivityCodeAssignmentsResponse1> DeleteActivityCodeAssignmentsAsync(DeleteActivityCodeAssignmentsRequest request);
    }
}
