namespace ScheduleIntegrator.ActivityCodeTypeService {
    using System;

    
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1")]
    public enum ActivityCodeTypeScope {
        
        Global,
        
        EPS,
        
        Project,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1", ConfigurationName="ActivityCodeTypeService.ActivityCodeTypePortType")]
    public interface ActivityCodeTypePortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodeTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateActivityCodeTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateActivityCodeTypesResponse CreateActivityCodeTypes(CreateActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivityCodeTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateActivityCodeTypesResponse> CreateActivityCodeTypesAsync(CreateActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodeTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivityCodeTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivityCodeTypesResponse ReadActivityCodeTypes(ReadActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityCodeTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadActivityCodeTypesResponse> ReadActivityCodeTypesAsync(ReadActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodeTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateActivityCodeTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateActivityCodeTypesResponse1 UpdateActivityCodeTypes(UpdateActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivityCodeTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateActivityCodeTypesResponse1> UpdateActivityCodeTypesAsync(UpdateActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodeTypes", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteActivityCodeTypes", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteActivityCodeTypesResponse1 DeleteActivityCodeTypes(DeleteActivityCodeTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivityCodeTypes", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteActivityCodeTypesResponse1> DeleteActivityCodeTypesAsync(DeleteActivityCodeTypesRequest request);
    }
}
