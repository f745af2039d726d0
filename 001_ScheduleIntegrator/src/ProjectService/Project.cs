namespace ScheduleIntegrator.ProjectService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.ComponentModel;


    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProjectAsBaselineResponse : object, INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProjectAsReflection : object, INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProjectAsReflectionResponse : object, INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class ConvertProjectToBaseline : object, INotifyPropertyChanged {
        
        private int originalProjectObjectIdField;
        
        private int targetProjectObjectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int OriginalProjectObjectId {
            get {
                return this.originalProjectObjectIdField;
            }
            set {
                this.originalProjectObjectIdField = value;
                this.RaisePropertyChanged("OriginalProjectObjectId");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public int TargetProjectObjectId {
            get {
                return this.targetProjectObjectIdField;
            }
            set {
                this.targetProjectObjectIdField = value;
                this.RaisePropertyChanged("TargetProjectObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class ConvertProjectToBaselineResponse : object, INotifyPropertyChanged {
        
        private int baselineProjectObjectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int BaselineProjectObjectId {
            get {
                return this.baselineProjectObjectIdField;
            }
            set {
                this.baselineProjectObjectIdField = value;
                this.RaisePropertyChanged("BaselineProjectObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CalculateProjectScore : object, INotifyPropertyChanged {
        
        private int projectObjectIdField;
        
        private int[] projectCodeTypeObjectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ProjectObjectId {
            get {
                return this.projectObjectIdField;
            }
            set {
                this.projectObjectIdField = value;
                this.RaisePropertyChanged("ProjectObjectId");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("ProjectCodeTypeObjectId", Order=1)]
        public int[] ProjectCodeTypeObjectId {
            get {
                return this.projectCodeTypeObjectIdField;
            }
            set {
                this.projectCodeTypeObjectIdField = value;
                this.RaisePropertyChanged("ProjectCodeTypeObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CalculateProjectScoreResponse : object, INotifyPropertyChanged {
        
        private int scoreField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int Score {
            get {
                return this.scoreField;
            }
            set {
                this.scoreField = value;
                this.RaisePropertyChanged("Score");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CreateCopyAsTemplate : object, INotifyPropertyChanged {
        
        private int objectIdField;
        
        private int ePSObjectIdField;
        
        private bool copyRisksField;
        
        private bool copyRisksFieldSpecified;
        
        private bool copyIssuesThresholdsField;
        
        private bool copyIssuesThresholdsFieldSpecified;
        
        private bool copyReportsField;
        
        private bool copyReportsFieldSpecified;
        
        private bool copyProjectDocumentsField;
        
        private bool copyProjectDocumentsFieldSpecified;
        
        private bool copyFundingSourcesField;
        
        private bool copyFundingSourcesFieldSpecified;
        
        private bool copySummaryDataField;
        
        private bool copySummaryDataFieldSpecified;
        
        private bool copyProjectNotesField;
        
        private bool copyProjectNotesFieldSpecified;
        
        private bool copyActualToPlannedValuesField;
        
        private bool copyActualToPlannedValuesFieldSpecified;
        
        private bool copyWBSMilestonesField;
        
        private bool copyWBSMilestonesFieldSpecified;
        
        private bool copyActivitiesField;
        
        private bool copyActivitiesFieldSpecified;
        
        private bool copyHighLevelResourcePlanningField;
        
        private bool copyHighLevelResourcePlanningFieldSpecified;
        
        private bool copyResourceAndRoleAssignmentsField;
        
        private bool copyResourceAndRoleAssignmentsFieldSpecified;
        
        private bool copyRelationshipsField;
        
        private bool copyRelationshipsFieldSpecified;
        
        private bool copyOnlyBetweenCopiedActivitiesField;
        
        private bool copyOnlyBetweenCopiedActivitiesFieldSpecified;
        
        private bool copyActivityExpensesField;
        
        private bool copyActivityExpensesFieldSpecified;
        
        private bool copyActivityCodesField;
        
        private bool copyActivityCodesFieldSpecified;
        
        private bool copyActivityNotesField;
        
        private bool copyActivityNotesFieldSpecified;
        
        private bool copyActivityStepsField;
        
        private bool copyActivityStepsFieldSpecified;
        
        private bool copyPastPeriodActualsField;
        
        private bool copyPastPeriodActualsFieldSpecified;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=1)]
        public int EPSObjectId {
            get {
                return this.ePSObjectIdField;
            }
            set {
                this.ePSObjectIdField = value;
                this.RaisePropertyChanged("EPSObjectId");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=2)]
        public bool CopyRisks {
            get {
                return this.copyRisksField;
            }
            set {
                this.copyRisksField = value;
                this.RaisePropertyChanged("CopyRisks");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyRisksSpecified {
            get {
                return this.copyRisksFieldSpecified;
            }
            set {
                this.copyRisksFieldSpecified = value;
                this.RaisePropertyChanged("CopyRisksSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=3)]
        public bool CopyIssuesThresholds {
            get {
                return this.copyIssuesThresholdsField;
            }
            set {
                this.copyIssuesThresholdsField = value;
                this.RaisePropertyChanged("CopyIssuesThresholds");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyIssuesThresholdsSpecified {
            get {
                return this.copyIssuesThresholdsFieldSpecified;
            }
            set {
                this.copyIssuesThresholdsFieldSpecified = value;
                this.RaisePropertyChanged("CopyIssuesThresholdsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=4)]
        public bool CopyReports {
            get {
                return this.copyReportsField;
            }
            set {
                this.copyReportsField = value;
                this.RaisePropertyChanged("CopyReports");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyReportsSpecified {
            get {
                return this.copyReportsFieldSpecified;
            }
            set {
                this.copyReportsFieldSpecified = value;
                this.RaisePropertyChanged("CopyReportsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=5)]
        public bool CopyProjectDocuments {
            get {
                return this.copyProjectDocumentsField;
            }
            set {
                this.copyProjectDocumentsField = value;
                this.RaisePropertyChanged("CopyProjectDocuments");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyProjectDocumentsSpecified {
            get {
                return this.copyProjectDocumentsFieldSpecified;
            }
            set {
                this.copyProjectDocumentsFieldSpecified = value;
                this.RaisePropertyChanged("CopyProjectDocumentsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=6)]
        public bool CopyFundingSources {
            get {
                return this.copyFundingSourcesField;
            }
            set {
                this.copyFundingSourcesField = value;
                this.RaisePropertyChanged("CopyFundingSources");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyFundingSourcesSpecified {
            get {
                return this.copyFundingSourcesFieldSpecified;
            }
            set {
                this.copyFundingSourcesFieldSpecified = value;
                this.RaisePropertyChanged("CopyFundingSourcesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=7)]
        public bool CopySummaryData {
            get {
                return this.copySummaryDataField;
            }
            set {
                this.copySummaryDataField = value;
                this.RaisePropertyChanged("CopySummaryData");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopySummaryDataSpecified {
            get {
                return this.copySummaryDataFieldSpecified;
            }
            set {
                this.copySummaryDataFieldSpecified = value;
                this.RaisePropertyChanged("CopySummaryDataSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=8)]
        public bool CopyProjectNotes {
            get {
                return this.copyProjectNotesField;
            }
            set {
                this.copyProjectNotesField = value;
                this.RaisePropertyChanged("CopyProjectNotes");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyProjectNotesSpecified {
            get {
                return this.copyProjectNotesFieldSpecified;
            }
            set {
                this.copyProjectNotesFieldSpecified = value;
                this.RaisePropertyChanged("CopyProjectNotesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=9)]
        public bool CopyActualToPlannedValues {
            get {
                return this.copyActualToPlannedValuesField;
            }
            set {
                this.copyActualToPlannedValuesField = value;
                this.RaisePropertyChanged("CopyActualToPlannedValues");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActualToPlannedValuesSpecified {
            get {
                return this.copyActualToPlannedValuesFieldSpecified;
            }
            set {
                this.copyActualToPlannedValuesFieldSpecified = value;
                this.RaisePropertyChanged("CopyActualToPlannedValuesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=10)]
        public bool CopyWBSMilestones {
            get {
                return this.copyWBSMilestonesField;
            }
            set {
                this.copyWBSMilestonesField = value;
                this.RaisePropertyChanged("CopyWBSMilestones");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyWBSMilestonesSpecified {
            get {
                return this.copyWBSMilestonesFieldSpecified;
            }
            set {
                this.copyWBSMilestonesFieldSpecified = value;
                this.RaisePropertyChanged("CopyWBSMilestonesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=11)]
        public bool CopyActivities {
            get {
                return this.copyActivitiesField;
            }
            set {
                this.copyActivitiesField = value;
                this.RaisePropertyChanged("CopyActivities");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActivitiesSpecified {
            get {
                return this.copyActivitiesFieldSpecified;
            }
            set {
                this.copyActivitiesFieldSpecified = value;
                this.RaisePropertyChanged("CopyActivitiesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=12)]
        public bool CopyHighLevelResourcePlanning {
            get {
                return this.copyHighLevelResourcePlanningField;
            }
            set {
                this.copyHighLevelResourcePlanningField = value;
                this.RaisePropertyChanged("CopyHighLevelResourcePlanning");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyHighLevelResourcePlanningSpecified {
            get {
                return this.copyHighLevelResourcePlanningFieldSpecified;
            }
            set {
                this.copyHighLevelResourcePlanningFieldSpecified = value;
                this.RaisePropertyChanged("CopyHighLevelResourcePlanningSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=13)]
        public bool CopyResourceAndRoleAssignments {
            get {
                return this.copyResourceAndRoleAssignmentsField;
            }
            set {
                this.copyResourceAndRoleAssignmentsField = value;
                this.RaisePropertyChanged("CopyResourceAndRoleAssignments");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyResourceAndRoleAssignmentsSpecified {
            get {
                return this.copyResourceAndRoleAssignmentsFieldSpecified;
            }
            set {
                this.copyResourceAndRoleAssignmentsFieldSpecified = value;
                this.RaisePropertyChanged("CopyResourceAndRoleAssignmentsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=14)]
        public bool CopyRelationships {
            get {
                return this.copyRelationshipsField;
            }
            set {
                this.copyRelationshipsField = value;
                this.RaisePropertyChanged("CopyRelationships");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyRelationshipsSpecified {
            get {
                return this.copyRelationshipsFieldSpecified;
            }
            set {
                this.copyRelationshipsFieldSpecified = value;
                this.RaisePropertyChanged("CopyRelationshipsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=15)]
        public bool CopyOnlyBetweenCopiedActivities {
            get {
                return this.copyOnlyBetweenCopiedActivitiesField;
            }
            set {
                this.copyOnlyBetweenCopiedActivitiesField = value;
                this.RaisePropertyChanged("CopyOnlyBetweenCopiedActivities");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyOnlyBetweenCopiedActivitiesSpecified {
            get {
                return this.copyOnlyBetweenCopiedActivitiesFieldSpecified;
            }
            set {
                this.copyOnlyBetweenCopiedActivitiesFieldSpecified = value;
                this.RaisePropertyChanged("CopyOnlyBetweenCopiedActivitiesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=16)]
        public bool CopyActivityExpenses {
            get {
                return this.copyActivityExpensesField;
            }
            set {
                this.copyActivityExpensesField = value;
                this.RaisePropertyChanged("CopyActivityExpenses");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActivityExpensesSpecified {
            get {
                return this.copyActivityExpensesFieldSpecified;
            }
            set {
                this.copyActivityExpensesFieldSpecified = value;
                this.RaisePropertyChanged("CopyActivityExpensesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=17)]
        public bool CopyActivityCodes {
            get {
                return this.copyActivityCodesField;
            }
            set {
                this.copyActivityCodesField = value;
                this.RaisePropertyChanged("CopyActivityCodes");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActivityCodesSpecified {
            get {
                return this.copyActivityCodesFieldSpecified;
            }
            set {
                this.copyActivityCodesFieldSpecified = value;
                this.RaisePropertyChanged("CopyActivityCodesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=18)]
        public bool CopyActivityNotes {
            get {
                return this.copyActivityNotesField;
            }
            set {
                this.copyActivityNotesField = value;
                this.RaisePropertyChanged("CopyActivityNotes");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActivityNotesSpecified {
            get {
                return this.copyActivityNotesFieldSpecified;
            }
            set {
                this.copyActivityNotesFieldSpecified = value;
                this.RaisePropertyChanged("CopyActivityNotesSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=19)]
        public bool CopyActivitySteps {
            get {
                return this.copyActivityStepsField;
            }
            set {
                this.copyActivityStepsField = value;
                this.RaisePropertyChanged("CopyActivitySteps");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyActivityStepsSpecified {
            get {
                return this.copyActivityStepsFieldSpecified;
            }
            set {
                this.copyActivityStepsFieldSpecified = value;
                this.RaisePropertyChanged("CopyActivityStepsSpecified");
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(Order=20)]
        public bool CopyPastPeriodActuals {
            get {
                return this.copyPastPeriodActualsField;
            }
            set {
                this.copyPastPeriodActualsField = value;
                this.RaisePropertyChanged("CopyPastPeriodActuals");
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool CopyPastPeriodActualsSpecified {
            get {
                return this.copyPastPeriodActualsFieldSpecified;
            }
            set {
                this.copyPastPeriodActualsFieldSpecified = value;
                this.RaisePropertyChanged("CopyPastPeriodActualsSpecified");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CreateCopyAsTemplateResponse : object, INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
