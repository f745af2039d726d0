namespace ScheduleIntegrator.ActivityCodeService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public enum ActivityCodeFieldType {
        
        CodeTypeName,
        
        CodeTypeObjectId,
        
        CodeTypeScope,
        
        CodeValue,
        
        Color,
        
        CreateDate,
        
        CreateUser,
        
        Description,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        ObjectId,
        
        ParentObjectId,
        
        ProjectObjectId,
        
        SequenceNumber,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1")]
    public enum ActivityCodeCodeTypeScope {
        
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
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCode/V1", ConfigurationName="ActivityCodeService.ActivityCodePortType")]
    public interface ActivityCodePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateActivityCodes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateActivityCodesResponse CreateActivityCodes(CreateActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateActivityCodesResponse> CreateActivityCodesAsync(CreateActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivityCodes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivityCodesResponse ReadActivityCodes(ReadActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadActivityCodesResponse> ReadActivityCodesAsync(ReadActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateActivityCodes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateActivityCodesResponse1 UpdateActivityCodes(UpdateActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateActivityCodesResponse1> UpdateActivityCodesAsync(UpdateActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteActivityCodes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteActivityCodesResponse1 DeleteActivityCodes(DeleteActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodes", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteActivityCodesResponse1> DeleteActivityCodesAsync(DeleteActivityCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodePath", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivityCodePath", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivityCodePathResponse ReadActivityCodePath(ReadActivityCodePathRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodePath", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadActivityCodePathResponse> ReadActivityCodePathAsync(ReadActivityCodePathRequest request);
    }
}
