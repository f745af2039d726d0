namespace ScheduleIntegrator.WBSService {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/WBS/V2", ConfigurationName="WBSService.WBSPortType")]
    public interface WBSPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CreateWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateWBSResponse CreateWBS(CreateWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CreateWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<CreateWBSResponse> CreateWBSAsync(CreateWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadWBSResponse ReadWBS(ReadWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadWBSResponse> ReadWBSAsync(ReadWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="UpdateWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateWBSResponse1 UpdateWBS(UpdateWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "UpdateWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<UpdateWBSResponse1> UpdateWBSAsync(UpdateWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="DeleteWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteWBSResponse1 DeleteWBS(DeleteWBSRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "DeleteWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<DeleteWBSResponse1> DeleteWBSAsync(DeleteWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivityWBSPath", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivityWBSPath", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivityWBSPathResponse ReadActivityWBSPath(ReadActivityWBSPathRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadActivityWBSPath", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadActivityWBSPathResponse> ReadActivityWBSPathAsync(ReadActivityWBSPathRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadWBSPath", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadWBSPath", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadWBSPathResponse ReadWBSPath(ReadWBSPathRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadWBSPath", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadWBSPathResponse> ReadWBSPathAsync(ReadWBSPathRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadAllWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadAllWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadAllWBSResponse ReadAllWBS(ReadAllWBSRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "ReadAllWBS", ReplyAction = "*")]
        System.Threading.Tasks.Task<ReadAllWBSResponse> ReadAllWBSAsync(ReadAllWBSRequest request);

        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CopyWBSFromTemplate", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CopyWBSFromTemplate", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyWBSFromTemplateResponse1 CopyWBSFromTemplate(CopyWBSFromTemplateRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action = "CopyWBSFromTemplate", ReplyAction = "*")]
        System.Threading.Tasks.Task<CopyWBSFromTemplateResponse1> CopyWBSFromTemplateAsync(CopyWBSFromTemplateRequest request);
    }
}
