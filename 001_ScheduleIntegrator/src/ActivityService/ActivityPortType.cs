namespace ScheduleIntegrator.ActivityService {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityFieldType {
        
        AccountingVariance,
        
        AccountingVarianceLaborUnits,
        
        ActivityOwnerUserId,
        
        ActualDuration,
        
        ActualExpenseCost,
        
        ActualFinishDate,
        
        ActualLaborCost,
        
        ActualLaborUnits,
        
        ActualMaterialCost,
        
        ActualNonLaborCost,
        
        ActualNonLaborUnits,
        
        ActualStartDate,
        
        ActualThisPeriodLaborCost,
        
        ActualThisPeriodLaborUnits,
        
        ActualThisPeriodMaterialCost,
        
        ActualThisPeriodNonLaborCost,
        
        ActualThisPeriodNonLaborUnits,
        
        ActualTotalCost,
        
        ActualTotalUnits,
        
        AtCompletionDuration,
        
        AtCompletionExpenseCost,
        
        AtCompletionLaborCost,
        
        AtCompletionLaborUnits,
        
        AtCompletionLaborUnitsVariance,
        
        AtCompletionMaterialCost,
        
        AtCompletionNonLaborCost,
        
        AtCompletionNonLaborUnits,
        
        AtCompletionTotalCost,
        
        AtCompletionTotalUnits,
        
        AtCompletionVariance,
        
        AutoComputeActuals,
        
        Baseline1Duration,
        
        Baseline1FinishDate,
        
        Baseline1PlannedDuration,
        
        Baseline1PlannedExpenseCost,
        
        Baseline1PlannedLaborCost,
        
        Baseline1PlannedLaborUnits,
        
        Baseline1PlannedMaterialCost,
        
        Baseline1PlannedNonLaborCost,
        
        Baseline1PlannedNonLaborUnits,
        
        Baseline1PlannedTotalCost,
        
        Baseline1StartDate,
        
        BaselineDuration,
        
        BaselineFinishDate,
        
        BaselinePlannedDuration,
        
        BaselinePlannedExpenseCost,
        
        BaselinePlannedLaborCost,
        
        BaselinePlannedLaborUnits,
        
        BaselinePlannedMaterialCost,
        
        BaselinePlannedNonLaborCost,
        
        BaselinePlannedNonLaborUnits,
        
        BaselinePlannedTotalCost,
        
        BaselineStartDate,
        
        BudgetAtCompletion,
        
        CBSCode,
        
        CBSId,
        
        CBSObjectId,
        
        CalendarName,
        
        CalendarObjectId,
        
        CostPercentComplete,
        
        CostPercentOfPlanned,
        
        CostPerformanceIndex,
        
        CostPerformanceIndexLaborUnits,
        
        CostVariance,
        
        CostVarianceIndex,
        
        CostVarianceIndexLaborUnits,
        
        CostVarianceLaborUnits,
        
        CreateDate,
        
        CreateUser,
        
        DataDate,
        
        Duration1Variance,
        
        DurationPercentComplete,
        
        DurationPercentOfPlanned,
        
        DurationType,
        
        DurationVariance,
        
        EarlyFinishDate,
        
        EarlyStartDate,
        
        EarnedValueCost,
        
        EarnedValueLaborUnits,
        
        EstimateAtCompletionCost,
        
        EstimateAtCompletionLaborUnits,
        
        EstimateToComplete,
        
        EstimateToCompleteLaborUnits,
        
        EstimatedWeight,
        
        ExpectedFinishDate,
        
        ExpenseCost1Variance,
        
        ExpenseCostPercentComplete,
        
        ExpenseCostVariance,
        
        ExternalEarlyStartDate,
        
        ExternalLateFinishDate,
        
        Feedback,
        
        FinishDate,
        
        FinishDate1Variance,
        
        FinishDateVariance,
        
        FloatPath,
        
        FloatPathOrder,
        
        FreeFloat,
        
        GUID,
        
        HasFutureBucketData,
        
        Id,
        
        IsBaseline,
        
        IsCritical,
        
        IsLongestPath,
        
        IsNewFeedback,
        
        IsStarred,
        
        IsTemplate,
        
        IsWorkPackage,
        
        LaborCost1Variance,
        
        LaborCostPercentComplete,
        
        LaborCostVariance,
        
        LaborUnits1Variance,
        
        LaborUnitsPercentComplete,
        
        LaborUnitsVariance,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        LateFinishDate,
        
        LateStartDate,
        
        LevelingPriority,
        
        LocationName,
        
        LocationObjectId,
        
        MaterialCost1Variance,
        
        MaterialCostPercentComplete,
        
        MaterialCostVariance,
        
        MaximumDuration,
        
        MinimumDuration,
        
        MostLikelyDuration,
        
        Name,
        
        NonLaborCost1Variance,
        
        NonLaborCostPercentComplete,
        
        NonLaborCostVariance,
        
        NonLaborUnits1Variance,
        
        NonLaborUnitsPercentComplete,
        
        NonLaborUnitsVariance,
        
        NotesToResources,
        
        ObjectId,
        
        PercentComplete,
        
        PercentCompleteType,
        
        PerformancePercentComplete,
        
        PhysicalPercentComplete,
        
        PlannedDuration,
        
        PlannedExpenseCost,
        
        PlannedFinishDate,
        
        PlannedLaborCost,
        
        PlannedLaborUnits,
        
        PlannedMaterialCost,
        
        PlannedNonLaborCost,
        
        PlannedNonLaborUnits,
        
        PlannedStartDate,
        
        PlannedTotalCost,
        
        PlannedTotalUnits,
        
        PlannedValueCost,
        
        PlannedValueLaborUnits,
        
        PostResponsePessimisticFinish,
        
        PostResponsePessimisticStart,
        
        PreResponsePessimisticFinish,
        
        PreResponsePessimisticStart,
        
        PrimaryConstraintDate,
        
        PrimaryConstraintType,
        
        PrimaryResourceId,
        
        PrimaryResourceName,
        
        PrimaryResourceObjectId,
        
        ProjectId,
        
        ProjectName,
        
        ProjectObjectId,
        
        RemainingDuration,
        
        RemainingEarlyFinishDate,
        
        RemainingEarlyStartDate,
        
        RemainingExpenseCost,
        
        RemainingFloat,
        
        RemainingLaborCost,
        
        RemainingLaborUnits,
        
        RemainingLateFinishDate,
        
        RemainingLateStartDate,
        
        RemainingMaterialCost,
        
        RemainingNonLaborCost,
        
        RemainingNonLaborUnits,
        
        RemainingTotalCost,
        
        RemainingTotalUnits,
        
        ResumeDate,
        
        ReviewFinishDate,
        
        ReviewRequired,
        
        ReviewStatus,
        
        SchedulePercentComplete,
        
        SchedulePerformanceIndex,
        
        SchedulePerformanceIndexLaborUnits,
        
        ScheduleVariance,
        
        ScheduleVarianceIndex,
        
        ScheduleVarianceIndexLaborUnits,
        
        ScheduleVarianceLaborUnits,
        
        SecondaryConstraintDate,
        
        SecondaryConstraintType,
        
        StartDate,
        
        StartDate1Variance,
        
        StartDateVariance,
        
        Status,
        
        SuspendDate,
        
        ToCompletePerformanceIndex,
        
        TotalCost1Variance,
        
        TotalCostVariance,
        
        TotalFloat,
        
        Type,
        
        UnitsPercentComplete,
        
        UnreadCommentCount,
        
        WBSCode,
        
        WBSName,
        
        WBSObjectId,
        
        WBSPath,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityLevelingPriority {
        
        Top,
        
        High,
        
        Normal,
        
        Low,
        
        Lowest,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityStatus {
        
        [System.Xml.Serialization.XmlEnumAttribute("Not Started")]
        NotStarted,
        
        [System.Xml.Serialization.XmlEnumAttribute("In Progress")]
        InProgress,
        
        Completed,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityDurationType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Units/Time")]
        FixedUnitsTime,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Duration and Units/Time")]
        FixedDurationandUnitsTime,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Units")]
        FixedUnits,
        
        [System.Xml.Serialization.XmlEnumAttribute("Fixed Duration and Units")]
        FixedDurationandUnits,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityPrimaryConstraintType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On")]
        StartOn,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On or Before")]
        StartOnorBefore,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On or After")]
        StartOnorAfter,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On")]
        FinishOn,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or Before")]
        FinishOnorBefore,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or After")]
        FinishOnorAfter,
        
        [System.Xml.Serialization.XmlEnumAttribute("As Late As Possible")]
        AsLateAsPossible,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Start")]
        MandatoryStart,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Finish")]
        MandatoryFinish,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityPercentCompleteType {
        
        Physical,
        
        Duration,
        
        Units,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivitySecondaryConstraintType {
        
        [System.Xml.Serialization.XmlEnumAttribute("")]
        Item,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On")]
        StartOn,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On or Before")]
        StartOnorBefore,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start On or After")]
        StartOnorAfter,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On")]
        FinishOn,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or Before")]
        FinishOnorBefore,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish On or After")]
        FinishOnorAfter,
        
        [System.Xml.Serialization.XmlEnumAttribute("As Late As Possible")]
        AsLateAsPossible,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Start")]
        MandatoryStart,
        
        [System.Xml.Serialization.XmlEnumAttribute("Mandatory Finish")]
        MandatoryFinish,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityReviewStatus {
        
        OK,
        
        [System.Xml.Serialization.XmlEnumAttribute("For Review")]
        ForReview,
        
        Rejected,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1")]
    public enum ActivityType {
        
        [System.Xml.Serialization.XmlEnumAttribute("Task Dependent")]
        TaskDependent,
        
        [System.Xml.Serialization.XmlEnumAttribute("Resource Dependent")]
        ResourceDependent,
        
        [System.Xml.Serialization.XmlEnumAttribute("Level of Effort")]
        LevelofEffort,
        
        [System.Xml.Serialization.XmlEnumAttribute("Start Milestone")]
        StartMilestone,
        
        [System.Xml.Serialization.XmlEnumAttribute("Finish Milestone")]
        FinishMilestone,
        
        [System.Xml.Serialization.XmlEnumAttribute("WBS Summary")]
        WBSSummary,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Activity/V1", ConfigurationName="ActivityService.ActivityPortType")]
    public interface ActivityPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivities", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateActivities", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateActivitiesResponse CreateActivities(CreateActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateActivities", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateActivitiesResponse> CreateActivitiesAsync(CreateActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivities", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadActivities", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadActivitiesResponse ReadActivities(ReadActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadActivities", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadActivitiesResponse> ReadActivitiesAsync(ReadActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivities", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateActivities", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateActivitiesResponse1 UpdateActivities(UpdateActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateActivities", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateActivitiesResponse1> UpdateActivitiesAsync(UpdateActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivities", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteActivities", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteActivitiesResponse1 DeleteActivities(DeleteActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteActivities", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteActivitiesResponse1> DeleteActivitiesAsync(DeleteActivitiesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyActivity", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CopyActivity", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CopyActivityResponse1 CopyActivity(CopyActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CopyActivity", ReplyAction="*")]
        System.Threading.Tasks.Task<CopyActivityResponse1> CopyActivityAsync(CopyActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadAllActivitiesByWBS", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadAllActivitiesByWBS", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadAllActivitiesByWBSResponse ReadAllActivitiesByWBS(ReadAllActivitiesByWBSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadAllActivitiesByWBS", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadAllActivitiesByWBSResponse> ReadAllActivitiesByWBSAsync(ReadAllActivitiesByWBSRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DissolveActivity", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DissolveActivity", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DissolveActivityResponse1 DissolveActivity(DissolveActivityRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DissolveActivity", ReplyAction="*")]
        System.Threading.Tasks.Task<DissolveActivityResponse1> DissolveActivityAsync(DissolveActivityRequest request);
    }
}
