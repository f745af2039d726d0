#pragma warning disable 1591

namespace ScheduleIntegrator.ProjectService {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProject : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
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
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CopyPastPeriodActualsSpecified {
            get {
                return this.copyPastPeriodActualsFieldSpecified;
            }
            set {
                this.copyPastPeriodActualsFieldSpecified = value;
                this.RaisePropertyChanged("CopyPastPeriodActualsSpecified");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProjectResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public partial class CopyProjectAsBaseline : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int objectIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

#pragma warning restore 1591
