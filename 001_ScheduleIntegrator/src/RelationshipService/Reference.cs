namespace ScheduleIntegrator.RelationshipService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public partial class Relationship : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<System.DateTime> arefField;
        
        private bool arefFieldSpecified;
        
        private System.Nullable<System.DateTime> arlsField;
        
        private bool arlsFieldSpecified;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private bool createDateFieldSpecified;
        
        private string createUserField;
        
        private bool isPredecessorBaselineField;
        
        private bool isPredecessorBaselineFieldSpecified;
        
        private bool isPredecessorTemplateField;
        
        private bool isPredecessorTemplateFieldSpecified;
        
        private bool isSuccessorBaselineField;
        
        private bool isSuccessorBaselineFieldSpecified;
        
        private bool isSuccessorTemplateField;
        
        private bool isSuccessorTemplateFieldSpecified;
        
        private System.Nullable<double> lagField;
        
        private bool lagFieldSpecified;
        
        private System.Nullable<System.DateTime> lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string lastUpdateUserField;
        
        private int objectIdField;
        
        private bool objectIdFieldSpecified;
        
        private string predecessorActivityIdField;
        
        private string predecessorActivityNameField;
        
        private int predecessorActivityObjectIdField;
        
        private bool predecessorActivityObjectIdFieldSpecified;
        
        private RelationshipPredecessorActivityType predecessorActivityTypeField;
        
        private bool predecessorActivityTypeFieldSpecified;
        
        private System.DateTime predecessorFinishDateField;
        
        private bool predecessorFinishDateFieldSpecified;
        
        private string predecessorProjectIdField;
        
        private System.Nullable<int> predecessorProjectObjectIdField;
        
        private bool predecessorProjectObjectIdFieldSpecified;
        
        private System.DateTime predecessorStartDateField;
        
        private bool predecessorStartDateFieldSpecified;
        
        private string predecessorWbsNameField;
        
        private string successorActivityIdField;
        
        private string successorActivityNameField;
        
        private int successorActivityObjectIdField;
        
        private bool successorActivityObjectIdFieldSpecified;
        
        private RelationshipSuccessorActivityType successorActivityTypeField;
        
        private bool successorActivityTypeFieldSpecified;
        
        private System.DateTime successorFinishDateField;
        
        private bool successorFinishDateFieldSpecified;
        
        private string successorProjectIdField;
        
        private System.Nullable<int> successorProjectObjectIdField;
        
        private bool successorProjectObjectIdFieldSpecified;
        
        private System.DateTime successorStartDateField;
        
        private bool successorStartDateFieldSpecified;
        
        private string successorWbsNameField;
        
        private RelationshipType typeField;
        
        private bool typeFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<System.DateTime> Aref {
            get {
                return this.arefField;
            }
            set {
                this.arefField = value;
                this.RaisePropertyChanged("Aref");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArefSpecified {
            get {
                return this.arefFieldSpecified;
            }
            set {
                this.arefFieldSpecified = value;
                this.RaisePropertyChanged("ArefSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<System.DateTime> Arls {
            get {
                return this.arlsField;
            }
            set {
                this.arlsField = value;
                this.RaisePropertyChanged("Arls");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArlsSpecified {
            get {
                return this.arlsFieldSpecified;
            }
            set {
                this.arlsFieldSpecified = value;
                this.RaisePropertyChanged("ArlsSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateSpecified {
            get {
                return this.createDateFieldSpecified;
            }
            set {
                this.createDateFieldSpecified = value;
                this.RaisePropertyChanged("CreateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool IsPredecessorBaseline {
            get {
                return this.isPredecessorBaselineField;
            }
            set {
                this.isPredecessorBaselineField = value;
                this.RaisePropertyChanged("IsPredecessorBaseline");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPredecessorBaselineSpecified {
            get {
                return this.isPredecessorBaselineFieldSpecified;
            }
            set {
                this.isPredecessorBaselineFieldSpecified = value;
                this.RaisePropertyChanged("IsPredecessorBaselineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool IsPredecessorTemplate {
            get {
                return this.isPredecessorTemplateField;
            }
            set {
                this.isPredecessorTemplateField = value;
                this.RaisePropertyChanged("IsPredecessorTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsPredecessorTemplateSpecified {
            get {
                return this.isPredecessorTemplateFieldSpecified;
            }
            set {
                this.isPredecessorTemplateFieldSpecified = value;
                this.RaisePropertyChanged("IsPredecessorTemplateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool IsSuccessorBaseline {
            get {
                return this.isSuccessorBaselineField;
            }
            set {
                this.isSuccessorBaselineField = value;
                this.RaisePropertyChanged("IsSuccessorBaseline");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSuccessorBaselineSpecified {
            get {
                return this.isSuccessorBaselineFieldSpecified;
            }
            set {
                this.isSuccessorBaselineFieldSpecified = value;
                this.RaisePropertyChanged("IsSuccessorBaselineSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public bool IsSuccessorTemplate {
            get {
                return this.isSuccessorTemplateField;
            }
            set {
                this.isSuccessorTemplateField = value;
                this.RaisePropertyChanged("IsSuccessorTemplate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsSuccessorTemplateSpecified {
            get {
                return this.isSuccessorTemplateFieldSpecified;
            }
            set {
                this.isSuccessorTemplateFieldSpecified = value;
                this.RaisePropertyChanged("IsSuccessorTemplateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<double> Lag {
            get {
                return this.lagField;
            }
            set {
                this.lagField = value;
                this.RaisePropertyChanged("Lag");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LagSpecified {
            get {
                return this.lagFieldSpecified;
            }
            set {
                this.lagFieldSpecified = value;
                this.RaisePropertyChanged("LagSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
                this.RaisePropertyChanged("LastUpdateDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool LastUpdateDateSpecified {
            get {
                return this.lastUpdateDateFieldSpecified;
            }
            set {
                this.lastUpdateDateFieldSpecified = value;
                this.RaisePropertyChanged("LastUpdateDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string LastUpdateUser {
            get {
                return this.lastUpdateUserField;
            }
            set {
                this.lastUpdateUserField = value;
                this.RaisePropertyChanged("LastUpdateUser");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int ObjectId {
            get {
                return this.objectIdField;
            }
            set {
                this.objectIdField = value;
                this.RaisePropertyChanged("ObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ObjectIdSpecified {
            get {
                return this.objectIdFieldSpecified;
            }
            set {
                this.objectIdFieldSpecified = value;
                this.RaisePropertyChanged("ObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string PredecessorActivityId {
            get {
                return this.predecessorActivityIdField;
            }
            set {
                this.predecessorActivityIdField = value;
                this.RaisePropertyChanged("PredecessorActivityId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string PredecessorActivityName {
            get {
                return this.predecessorActivityNameField;
            }
            set {
                this.predecessorActivityNameField = value;
                this.RaisePropertyChanged("PredecessorActivityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int PredecessorActivityObjectId {
            get {
                return this.predecessorActivityObjectIdField;
            }
            set {
                this.predecessorActivityObjectIdField = value;
                this.RaisePropertyChanged("PredecessorActivityObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredecessorActivityObjectIdSpecified {
            get {
                return this.predecessorActivityObjectIdFieldSpecified;
            }
            set {
                this.predecessorActivityObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("PredecessorActivityObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public RelationshipPredecessorActivityType PredecessorActivityType {
            get {
                return this.predecessorActivityTypeField;
            }
            set {
                this.predecessorActivityTypeField = value;
                this.RaisePropertyChanged("PredecessorActivityType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredecessorActivityTypeSpecified {
            get {
                return this.predecessorActivityTypeFieldSpecified;
            }
            set {
                this.predecessorActivityTypeFieldSpecified = value;
                this.RaisePropertyChanged("PredecessorActivityTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime PredecessorFinishDate {
            get {
                return this.predecessorFinishDateField;
            }
            set {
                this.predecessorFinishDateField = value;
                this.RaisePropertyChanged("PredecessorFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredecessorFinishDateSpecified {
            get {
                return this.predecessorFinishDateFieldSpecified;
            }
            set {
                this.predecessorFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("PredecessorFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string PredecessorProjectId {
            get {
                return this.predecessorProjectIdField;
            }
            set {
                this.predecessorProjectIdField = value;
                this.RaisePropertyChanged("PredecessorProjectId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> PredecessorProjectObjectId {
            get {
                return this.predecessorProjectObjectIdField;
            }
            set {
                this.predecessorProjectObjectIdField = value;
                this.RaisePropertyChanged("PredecessorProjectObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredecessorProjectObjectIdSpecified {
            get {
                return this.predecessorProjectObjectIdFieldSpecified;
            }
            set {
                this.predecessorProjectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("PredecessorProjectObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime PredecessorStartDate {
            get {
                return this.predecessorStartDateField;
            }
            set {
                this.predecessorStartDateField = value;
                this.RaisePropertyChanged("PredecessorStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PredecessorStartDateSpecified {
            get {
                return this.predecessorStartDateFieldSpecified;
            }
            set {
                this.predecessorStartDateFieldSpecified = value;
                this.RaisePropertyChanged("PredecessorStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string PredecessorWbsName {
            get {
                return this.predecessorWbsNameField;
            }
            set {
                this.predecessorWbsNameField = value;
                this.RaisePropertyChanged("PredecessorWbsName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string SuccessorActivityId {
            get {
                return this.successorActivityIdField;
            }
            set {
                this.successorActivityIdField = value;
                this.RaisePropertyChanged("SuccessorActivityId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string SuccessorActivityName {
            get {
                return this.successorActivityNameField;
            }
            set {
                this.successorActivityNameField = value;
                this.RaisePropertyChanged("SuccessorActivityName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int SuccessorActivityObjectId {
            get {
                return this.successorActivityObjectIdField;
            }
            set {
                this.successorActivityObjectIdField = value;
                this.RaisePropertyChanged("SuccessorActivityObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessorActivityObjectIdSpecified {
            get {
                return this.successorActivityObjectIdFieldSpecified;
            }
            set {
                this.successorActivityObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("SuccessorActivityObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public RelationshipSuccessorActivityType SuccessorActivityType {
            get {
                return this.successorActivityTypeField;
            }
            set {
                this.successorActivityTypeField = value;
                this.RaisePropertyChanged("SuccessorActivityType");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessorActivityTypeSpecified {
            get {
                return this.successorActivityTypeFieldSpecified;
            }
            set {
                this.successorActivityTypeFieldSpecified = value;
                this.RaisePropertyChanged("SuccessorActivityTypeSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public System.DateTime SuccessorFinishDate {
            get {
                return this.successorFinishDateField;
            }
            set {
                this.successorFinishDateField = value;
                this.RaisePropertyChanged("SuccessorFinishDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessorFinishDateSpecified {
            get {
                return this.successorFinishDateFieldSpecified;
            }
            set {
                this.successorFinishDateFieldSpecified = value;
                this.RaisePropertyChanged("SuccessorFinishDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string SuccessorProjectId {
            get {
                return this.successorProjectIdField;
            }
            set {
                this.successorProjectIdField = value;
                this.RaisePropertyChanged("SuccessorProjectId");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> SuccessorProjectObjectId {
            get {
                return this.successorProjectObjectIdField;
            }
            set {
                this.successorProjectObjectIdField = value;
                this.RaisePropertyChanged("SuccessorProjectObjectId");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessorProjectObjectIdSpecified {
            get {
                return this.successorProjectObjectIdFieldSpecified;
            }
            set {
                this.successorProjectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("SuccessorProjectObjectIdSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public System.DateTime SuccessorStartDate {
            get {
                return this.successorStartDateField;
            }
            set {
                this.successorStartDateField = value;
                this.RaisePropertyChanged("SuccessorStartDate");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SuccessorStartDateSpecified {
            get {
                return this.successorStartDateFieldSpecified;
            }
            set {
                this.successorStartDateFieldSpecified = value;
                this.RaisePropertyChanged("SuccessorStartDateSpecified");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string SuccessorWbsName {
            get {
                return this.successorWbsNameField;
            }
            set {
                this.successorWbsNameField = value;
                this.RaisePropertyChanged("SuccessorWbsName");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public RelationshipType Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
                this.RaisePropertyChanged("Type");
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified {
            get {
                return this.typeFieldSpecified;
            }
            set {
                this.typeFieldSpecified = value;
                this.RaisePropertyChanged("TypeSpecified");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public partial class CreateRelationshipsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable=false)]
        public ScheduleIntegrator.RelationshipService.Relationship[] CreateRelationships;
        
        public CreateRelationshipsRequest() {
        }
        
        public CreateRelationshipsRequest(ScheduleIntegrator.RelationshipService.Relationship[] CreateRelationships) {
            this.CreateRelationships = CreateRelationships;
        }
    }
}
