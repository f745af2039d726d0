namespace ScheduleIntegrator.RelationshipService {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1", ConfigurationName="RelationshipService.RelationshipPortType")]
    public interface RelationshipPortType {
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CreateRelationships", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateRelationships", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateRelationshipsResponse CreateRelationships(CreateRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="CreateRelationships", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateRelationshipsResponse> CreateRelationshipsAsync(CreateRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadRelationships", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadRelationships", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadRelationshipsResponse ReadRelationships(ReadRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="ReadRelationships", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadRelationshipsResponse> ReadRelationshipsAsync(ReadRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="UpdateRelationships", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateRelationships", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateRelationshipsResponse1 UpdateRelationships(UpdateRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="UpdateRelationships", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateRelationshipsResponse1> UpdateRelationshipsAsync(UpdateRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="DeleteRelationships", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteRelationships", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteRelationshipsResponse1 DeleteRelationships(DeleteRelationshipsRequest request);
        
        /// <remarks/>
        [System.ServiceModel.OperationContractAttribute(Action="DeleteRelationships", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteRelationshipsResponse1> DeleteRelationshipsAsync(DeleteRelationshipsRequest request);
    }
    

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public enum RelationshipFieldType {
        
        /// <remarks/>
        Aref,
        
        /// <remarks/>
        Arls,
        
        /// <remarks/>
        CreateDate,
        
        /// <remarks/>
        CreateUser,
        
        /// <remarks/>
        IsPredecessorBaseline,
        
        /// <remarks/>
        IsPredecessorTemplate,
        
        /// <remarks/>
        IsSuccessorBaseline,
        
        /// <remarks/>
        IsSuccessorTemplate,
        
        /// <remarks/>
        Lag,
        
        /// <remarks/>
        LastUpdateDate,
        
        /// <remarks/>
        LastUpdateUser,
        
        /// <remarks/>
        ObjectId,
        
        /// <remarks/>
        PredecessorActivityId,
        
        /// <remarks/>
        PredecessorActivityName,
        
        /// <remarks/>
        PredecessorActivityObjectId,
        
        /// <remarks/>
        PredecessorActivityType,
        
        /// <remarks/>
        PredecessorFinishDate,
        
        /// <remarks/>
        PredecessorProjectId,
        
        /// <remarks/>
        PredecessorProjectObjectId,
        
        /// <remarks/>
        PredecessorStartDate,
        
        /// <remarks/>
        PredecessorWbsName,
        
        /// <remarks/>
        SuccessorActivityId,
        
        /// <remarks/>
        SuccessorActivityName,
        
        /// <remarks/>
        SuccessorActivityObjectId,
        
        /// <remarks/>
        SuccessorActivityType,
        
        /// <remarks/>
        SuccessorFinishDate,
        
        /// <remarks/>
        SuccessorProjectId,
        
        /// <remarks/>
        SuccessorProjectObjectId,
        
        /// <remarks/>
        SuccessorStartDate,
        
        /// <remarks/>
        SuccessorWbsName,
        
        /// <remarks/>
        Type,
    }

}
