using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectFieldType
    {

        /// <remarks/>
        ActivityDefaultActivityType,

        /// <remarks/>
        ActivityDefaultCalendarObjectId,

        /// <remarks/>
        ActivityDefaultCostAccountObjectId,

        /// <remarks/>
        ActivityDefaultDurationType,

        /// <remarks/>
        ActivityDefaultPercentCompleteType,

        /// <remarks/>
        ActivityDefaultPricePerUnit,

        /// <remarks/>
        ActivityIdBasedOnSelectedActivity,

        /// <remarks/>
        ActivityIdIncrement,

        /// <remarks/>
        ActivityIdPrefix,

        /// <remarks/>
        ActivityIdSuffix,

        /// <remarks/>
        ActivityPercentCompleteBasedOnActivitySteps,

        /// <remarks/>
        AddActualToRemaining,

        /// <remarks/>
        AddedBy,

        /// <remarks/>
        AllowNegativeActualUnitsFlag,

        /// <remarks/>
        AnnualDiscountRate,

        /// <remarks/>
        AnticipatedFinishDate,

        /// <remarks/>
        AnticipatedStartDate,

        /// <remarks/>
        AssignmentDefaultDrivingFlag,

        /// <remarks/>
        AssignmentDefaultRateType,

        /// <remarks/>
        CheckOutDate,

        /// <remarks/>
        CheckOutStatus,

        /// <remarks/>
        CheckOutUserObjectId,

        /// <remarks/>
        ContainsSummaryData,

        /// <remarks/>
        CostQuantityRecalculateFlag,

        /// <remarks/>
        CreateDate,

        /// <remarks/>
        CreateUser,

        /// <remarks/>
        CriticalActivityFloatLimit,

        /// <remarks/>
        CriticalActivityPathType,

        /// <remarks/>
        CurrentBaselineProjectObjectId,

        /// <remarks/>
        CurrentBudget,

        /// <remarks/>
        CurrentVariance,

        /// <remarks/>
        DataDate,

        /// <remarks/>
        DateAdded,

        /// <remarks/>
        DefaultPriceTimeUnits,

        /// <remarks/>
        Description,

        /// <remarks/>
        DiscountApplicationPeriod,

        /// <remarks/>
        DistributedCurrentBudget,

        /// <remarks/>
        EarnedValueComputeType,

        /// <remarks/>
        EarnedValueETCComputeType,

        /// <remarks/>
        EarnedValueETCUserValue,

        /// <remarks/>
        EarnedValueUserPercent,

        /// <remarks/>
        EnableSummarization,

        /// <remarks/>
        FinishDate,

        /// <remarks/>
        FiscalYearStartMonth,

        /// <remarks/>
        ForecastFinishDate,

        /// <remarks/>
        ForecastStartDate,

        /// <remarks/>
        GUID,

        /// <remarks/>
        HasFutureBucketData,

        /// <remarks/>
        Id,

        /// <remarks/>
        IndependentETCLaborUnits,

        /// <remarks/>
        IndependentETCTotalCost,

        /// <remarks/>
        IntegratedType,

        /// <remarks/>
        IsTemplate,

        /// <remarks/>
        LastApplyActualsDate,

        /// <remarks/>
        LastFinancialPeriodObjectId,

        /// <remarks/>
        LastSummarizedDate,

        /// <remarks/>
        LastUpdateDate,

        /// <remarks/>
        LastUpdateUser,

        /// <remarks/>
        LevelingPriority,

        /// <remarks/>
        LinkActualToActualThisPeriod,

        /// <remarks/>
        LinkPercentCompleteWithActual,

        /// <remarks/>
        LinkPlannedAndAtCompletionFlag,

        /// <remarks/>
        MustFinishByDate,

        /// <remarks/>
        Name,

        /// <remarks/>
        OBSName,

        /// <remarks/>
        OBSObjectId,

        /// <remarks/>
        ObjectId,

        /// <remarks/>
        OriginalBudget,

        /// <remarks/>
        OverallProjectScore,

        /// <remarks/>
        OwnerResourceObjectId,

        /// <remarks/>
        ParentEPSObjectId,

        /// <remarks/>
        PlannedStartDate,

        /// <remarks/>
        PrimaryResourcesCanMarkActivitiesAsCompleted,

        /// <remarks/>
        ProjectForecastStartDate,

        /// <remarks/>
        ProposedBudget,

        /// <remarks/>
        ResetPlannedToRemainingFlag,

        /// <remarks/>
        ResourceCanBeAssignedToSameActivityMoreThanOnce,

        /// <remarks/>
        ResourcesCanAssignThemselvesToActivities,

        /// <remarks/>
        ResourcesCanEditAssignmentPercentComplete,

        /// <remarks/>
        ResourcesCanMarkAssignmentAsCompleted,

        /// <remarks/>
        ResourcesCanViewInactiveActivities,

        /// <remarks/>
        RiskLevel,

        /// <remarks/>
        RiskMatrixObjectId,

        /// <remarks/>
        ScheduledFinishDate,

        /// <remarks/>
        SourceProjectObjectId,

        /// <remarks/>
        StartDate,

        /// <remarks/>
        Status,

        /// <remarks/>
        StrategicPriority,

        /// <remarks/>
        SummarizeToWBSLevel,

        /// <remarks/>
        SummarizedDataDate,

        /// <remarks/>
        SummaryAccountingVarianceByCost,

        /// <remarks/>
        SummaryAccountingVarianceByLaborUnits,

        /// <remarks/>
        SummaryActivityCount,

        /// <remarks/>
        SummaryActualDuration,

        /// <remarks/>
        SummaryActualExpenseCost,

        /// <remarks/>
        SummaryActualFinishDate,

        /// <remarks/>
        SummaryActualLaborCost,

        /// <remarks/>
        SummaryActualLaborUnits,

        /// <remarks/>
        SummaryActualMaterialCost,

        /// <remarks/>
        SummaryActualNonLaborCost,

        /// <remarks/>
        SummaryActualNonLaborUnits,

        /// <remarks/>
        SummaryActualStartDate,

        /// <remarks/>
        SummaryActualThisPeriodCost,

        /// <remarks/>
        SummaryActualThisPeriodLaborCost,

        /// <remarks/>
        SummaryActualThisPeriodLaborUnits,

        /// <remarks/>
        SummaryActualThisPeriodMaterialCost,

        /// <remarks/>
        SummaryActualThisPeriodNonLaborCost,

        /// <remarks/>
        SummaryActualThisPeriodNonLaborUnits,

        /// <remarks/>
        SummaryActualTotalCost,

        /// <remarks/>
        SummaryActualValueByCost,

        /// <remarks/>
        SummaryActualValueByLaborUnits,

        /// <remarks/>
        SummaryAtCompletionDuration,

        /// <remarks/>
        SummaryAtCompletionExpenseCost,

        /// <remarks/>
        SummaryAtCompletionLaborCost,

        /// <remarks/>
        SummaryAtCompletionLaborUnits,

        /// <remarks/>
        SummaryAtCompletionMaterialCost,

        /// <remarks/>
        SummaryAtCompletionNonLaborCost,

        /// <remarks/>
        SummaryAtCompletionNonLaborUnits,

        /// <remarks/>
        SummaryAtCompletionTotalCost,

        /// <remarks/>
        SummaryAtCompletionTotalCostVariance,

        /// <remarks/>
        SummaryBaselineCompletedActivityCount,

        /// <remarks/>
        SummaryBaselineDuration,

        /// <remarks/>
        SummaryBaselineExpenseCost,

        /// <remarks/>
        SummaryBaselineFinishDate,

        /// <remarks/>
        SummaryBaselineInProgressActivityCount,

        /// <remarks/>
        SummaryBaselineLaborCost,

        /// <remarks/>
        SummaryBaselineLaborUnits,

        /// <remarks/>
        SummaryBaselineMaterialCost,

        /// <remarks/>
        SummaryBaselineNonLaborCost,

        /// <remarks/>
        SummaryBaselineNonLaborUnits,

        /// <remarks/>
        SummaryBaselineNotStartedActivityCount,

        /// <remarks/>
        SummaryBaselineStartDate,

        /// <remarks/>
        SummaryBaselineTotalCost,

        /// <remarks/>
        SummaryBudgetAtCompletionByCost,

        /// <remarks/>
        SummaryBudgetAtCompletionByLaborUnits,

        /// <remarks/>
        SummaryCompletedActivityCount,

        /// <remarks/>
        SummaryCostPercentComplete,

        /// <remarks/>
        SummaryCostPercentOfPlanned,

        /// <remarks/>
        SummaryCostPerformanceIndexByCost,

        /// <remarks/>
        SummaryCostPerformanceIndexByLaborUnits,

        /// <remarks/>
        SummaryCostVarianceByCost,

        /// <remarks/>
        SummaryCostVarianceByLaborUnits,

        /// <remarks/>
        SummaryCostVarianceIndex,

        /// <remarks/>
        SummaryCostVarianceIndexByCost,

        /// <remarks/>
        SummaryCostVarianceIndexByLaborUnits,

        /// <remarks/>
        SummaryDurationPercentComplete,

        /// <remarks/>
        SummaryDurationPercentOfPlanned,

        /// <remarks/>
        SummaryDurationVariance,

        /// <remarks/>
        SummaryEarnedValueByCost,

        /// <remarks/>
        SummaryEarnedValueByLaborUnits,

        /// <remarks/>
        SummaryEstimateAtCompletionByCost,

        /// <remarks/>
        SummaryEstimateAtCompletionByLaborUnits,

        /// <remarks/>
        SummaryEstimateAtCompletionHighPercentByLaborUnits,

        /// <remarks/>
        SummaryEstimateAtCompletionLowPercentByLaborUnits,

        /// <remarks/>
        SummaryEstimateToCompleteByCost,

        /// <remarks/>
        SummaryEstimateToCompleteByLaborUnits,

        /// <remarks/>
        SummaryExpenseCostPercentComplete,

        /// <remarks/>
        SummaryExpenseCostVariance,

        /// <remarks/>
        SummaryFinishDateVariance,

        /// <remarks/>
        SummaryInProgressActivityCount,

        /// <remarks/>
        SummaryLaborCostPercentComplete,

        /// <remarks/>
        SummaryLaborCostVariance,

        /// <remarks/>
        SummaryLaborUnitsPercentComplete,

        /// <remarks/>
        SummaryLaborUnitsVariance,

        /// <remarks/>
        SummaryLevel,

        /// <remarks/>
        SummaryMaterialCostPercentComplete,

        /// <remarks/>
        SummaryMaterialCostVariance,

        /// <remarks/>
        SummaryNonLaborCostPercentComplete,

        /// <remarks/>
        SummaryNonLaborCostVariance,

        /// <remarks/>
        SummaryNonLaborUnitsPercentComplete,

        /// <remarks/>
        SummaryNonLaborUnitsVariance,

        /// <remarks/>
        SummaryNotStartedActivityCount,

        /// <remarks/>
        SummaryPerformancePercentCompleteByCost,

        /// <remarks/>
        SummaryPerformancePercentCompleteByLaborUnits,

        /// <remarks/>
        SummaryPlannedCost,

        /// <remarks/>
        SummaryPlannedDuration,

        /// <remarks/>
        SummaryPlannedExpenseCost,

        /// <remarks/>
        SummaryPlannedFinishDate,

        /// <remarks/>
        SummaryPlannedLaborCost,

        /// <remarks/>
        SummaryPlannedLaborUnits,

        /// <remarks/>
        SummaryPlannedMaterialCost,

        /// <remarks/>
        SummaryPlannedNonLaborCost,

        /// <remarks/>
        SummaryPlannedNonLaborUnits,

        /// <remarks/>
        SummaryPlannedStartDate,

        /// <remarks/>
        SummaryPlannedValueByCost,

        /// <remarks/>
        SummaryPlannedValueByLaborUnits,

        /// <remarks/>
        SummaryProgressFinishDate,

        /// <remarks/>
        SummaryRemainingDuration,

        /// <remarks/>
        SummaryRemainingExpenseCost,

        /// <remarks/>
        SummaryRemainingFinishDate,

        /// <remarks/>
        SummaryRemainingLaborCost,

        /// <remarks/>
        SummaryRemainingLaborUnits,

        /// <remarks/>
        SummaryRemainingMaterialCost,

        /// <remarks/>
        SummaryRemainingNonLaborCost,

        /// <remarks/>
        SummaryRemainingNonLaborUnits,

        /// <remarks/>
        SummaryRemainingStartDate,

        /// <remarks/>
        SummaryRemainingTotalCost,

        /// <remarks/>
        SummarySchedulePercentComplete,

        /// <remarks/>
        SummarySchedulePercentCompleteByLaborUnits,

        /// <remarks/>
        SummarySchedulePerformanceIndexByCost,

        /// <remarks/>
        SummarySchedulePerformanceIndexByLaborUnits,

        /// <remarks/>
        SummaryScheduleVarianceByCost,

        /// <remarks/>
        SummaryScheduleVarianceByLaborUnits,

        /// <remarks/>
        SummaryScheduleVarianceIndex,

        /// <remarks/>
        SummaryScheduleVarianceIndexByCost,

        /// <remarks/>
        SummaryScheduleVarianceIndexByLaborUnits,

        /// <remarks/>
        SummaryStartDateVariance,

        /// <remarks/>
        SummaryToCompletePerformanceIndexByCost,

        /// <remarks/>
        SummaryTotalCostVariance,

        /// <remarks/>
        SummaryTotalFloat,

        /// <remarks/>
        SummaryUnitsPercentComplete,

        /// <remarks/>
        SummaryVarianceAtCompletionByLaborUnits,

        /// <remarks/>
        TotalBenefitPlan,

        /// <remarks/>
        TotalBenefitPlanTally,

        /// <remarks/>
        TotalFunding,

        /// <remarks/>
        TotalSpendingPlan,

        /// <remarks/>
        TotalSpendingPlanTally,

        /// <remarks/>
        UnallocatedBudget,

        /// <remarks/>
        UndistributedCurrentVariance,

        /// <remarks/>
        UseProjectBaselineForEarnedValue,

        /// <remarks/>
        WBSCodeSeparator,

        /// <remarks/>
        WBSMilestonePercentComplete,

        /// <remarks/>
        WBSObjectId,

        /// <remarks/>
        WebSiteRootDirectory,

        /// <remarks/>
        WebSiteURL,
    }
}
