namespace ScheduleIntegrator.ActivityCodeService {
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ActivityCodePortTypeClient : System.ServiceModel.ClientBase<ScheduleIntegrator.ActivityCodeService.ActivityCodePortType>, ScheduleIntegrator.ActivityCodeService.ActivityCodePortType {
        
        public ActivityCodePortTypeClient() {
        }
        
        public ActivityCodePortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeService.CreateActivityCodesResponse ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.CreateActivityCodes(ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest request) {
            return base.Channel.CreateActivityCodes(request);
        }
        
        public int[] CreateActivityCodes(ScheduleIntegrator.ActivityCodeService.ActivityCode[] CreateActivityCodes1) {
            ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest();
            inValue.CreateActivityCodes = CreateActivityCodes1;
            ScheduleIntegrator.ActivityCodeService.CreateActivityCodesResponse retVal = ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).CreateActivityCodes(inValue);
            return retVal.CreateActivityCodesResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.CreateActivityCodesResponse> ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.CreateActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest request) {
            return base.Channel.CreateActivityCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.CreateActivityCodesResponse> CreateActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.ActivityCode[] CreateActivityCodes) {
            ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.CreateActivityCodesRequest();
            inValue.CreateActivityCodes = CreateActivityCodes;
            return ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).CreateActivityCodesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeService.ReadActivityCodesResponse ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.ReadActivityCodes(ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest request) {
            return base.Channel.ReadActivityCodes(request);
        }
        
        public ScheduleIntegrator.ActivityCodeService.ActivityCode[] ReadActivityCodes(ScheduleIntegrator.ActivityCodeService.ReadActivityCodes ReadActivityCodes1) {
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest();
            inValue.ReadActivityCodes = ReadActivityCodes1;
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodesResponse retVal = ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).ReadActivityCodes(inValue);
            return retVal.ReadActivityCodesResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.ReadActivityCodesResponse> ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.ReadActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest request) {
            return base.Channel.ReadActivityCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.ReadActivityCodesResponse> ReadActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.ReadActivityCodes ReadActivityCodes) {
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.ReadActivityCodesRequest();
            inValue.ReadActivityCodes = ReadActivityCodes;
            return ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).ReadActivityCodesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesResponse1 ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.UpdateActivityCodes(ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest request) {
            return base.Channel.UpdateActivityCodes(request);
        }
        
        public ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesResponse UpdateActivityCodes(ScheduleIntegrator.ActivityCodeService.ActivityCode[] UpdateActivityCodes1) {
            ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest();
            inValue.UpdateActivityCodes = UpdateActivityCodes1;
            ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesResponse1 retVal = ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).UpdateActivityCodes(inValue);
            return retVal.UpdateActivityCodesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesResponse1> ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.UpdateActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest request) {
            return base.Channel.UpdateActivityCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesResponse1> UpdateActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.ActivityCode[] UpdateActivityCodes) {
            ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.UpdateActivityCodesRequest();
            inValue.UpdateActivityCodes = UpdateActivityCodes;
            return ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).UpdateActivityCodesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesResponse1 ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.DeleteActivityCodes(ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest request) {
            return base.Channel.DeleteActivityCodes(request);
        }
        
        public ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesResponse DeleteActivityCodes(int[] DeleteActivityCodes1) {
            ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest();
            inValue.DeleteActivityCodes = DeleteActivityCodes1;
            ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesResponse1 retVal = ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).DeleteActivityCodes(inValue);
            return retVal.DeleteActivityCodesResponse;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesResponse1> ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.DeleteActivityCodesAsync(ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest request) {
            return base.Channel.DeleteActivityCodesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesResponse1> DeleteActivityCodesAsync(int[] DeleteActivityCodes) {
            ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest inValue = new ScheduleIntegrator.ActivityCodeService.DeleteActivityCodesRequest();
            inValue.DeleteActivityCodes = DeleteActivityCodes;
            return ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).DeleteActivityCodesAsync(inValue);
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathResponse ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.ReadActivityCodePath(ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest request) {
            return base.Channel.ReadActivityCodePath(request);
        }
        
        public ScheduleIntegrator.ActivityCodeService.ActivityCode[] ReadActivityCodePath(ScheduleIntegrator.ActivityCodeService.ReadActivityCodePath ReadActivityCodePath1) {
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest inValue = new ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest();
            inValue.ReadActivityCodePath = ReadActivityCodePath1;
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathResponse retVal = ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).ReadActivityCodePath(inValue);
            return retVal.ReadActivityCodePathResponse1;
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathResponse> ScheduleIntegrator.ActivityCodeService.ActivityCodePortType.ReadActivityCodePathAsync(ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest request) {
            return base.Channel.ReadActivityCodePathAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathResponse> ReadActivityCodePathAsync(ScheduleIntegrator.ActivityCodeService.ReadActivityCodePath ReadActivityCodePath) {
            ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest inValue = new ScheduleIntegrator.ActivityCodeService.ReadActivityCodePathRequest();
            inValue.ReadActivityCodePath = ReadActivityCodePath;
            return ((ScheduleIntegrator.ActivityCodeService.ActivityCodePortType)(this)).ReadActivityCodePathAsync(inValue);
        }
    }
}

namespace ScheduleIntegrator.ActivityCodeAssignmentService {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public class IntegrationFaultType : object, System.ComponentModel.INotifyPropertyChanged {
        
        private IntegrationFaultCodeType errorTypeField;
        
        private int errorCodeField;
        
        private string errorDescriptionField;
        
        private string stackTraceField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public IntegrationFaultCodeType ErrorType {
            get {
                return this.errorTypeField;
            }
            set {
                this.errorTypeField = value;
                this.RaisePropertyChanged("ErrorType");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ErrorCode {
            get {
                return this.errorCodeField;
            }
            set {
                this.errorCodeField = value;
                this.RaisePropertyChanged("ErrorCode");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ErrorDescription {
            get {
                return this.errorDescriptionField;
            }
            set {
                this.errorDescriptionField = value;
                this.RaisePropertyChanged("ErrorDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string StackTrace {
            get {
                return this.stackTraceField;
            }
            set {
                this.stackTraceField = value;
                this.RaisePropertyChanged("StackTrace");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class ActivityCodeAssignment : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string activityCodeDescriptionField;
        
        private int activityCodeObjectIdField;
        
        private bool activityCodeObjectIdFieldSpecified;
        
        private string activityCodeTypeNameField;
        
        private int activityCodeTypeObjectIdField;
        
        private bool activityCodeTypeObjectIdFieldSpecified;
        
        private ActivityCodeAssignmentActivityCodeTypeScope activityCodeTypeScopeField;
        
        private bool activityCodeTypeScopeFieldSpecified;
        
        private string activityCodeValueField;
        
        private string activityIdField;
        
        private string activityNameField;
        
        private int activityObjectIdField;
        
        private bool activityObjectIdFieldSpecified;
        
        private System.Nullable<System.DateTime> createDateField;
        
        private bool createDateFieldSpecified;
        
        private string createUserField;
        
        private bool isBaselineField;
        
        private bool isBaselineFieldSpecified;
        
        private bool isTemplateField;
        
        private bool isTemplateFieldSpecified;
        
        private System.Nullable<System.DateTime> lastUpdateDateField;
        
        private bool lastUpdateDateFieldSpecified;
        
        private string lastUpdateUserField;
        
        private string projectIdField;
        
        private System.Nullable<int> projectObjectIdField;
        
        private bool projectObjectIdFieldSpecified;
        
        private System.Nullable<int> wBSObjectIdField;
        
        private bool wBSObjectIdFieldSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string ActivityCodeDescription {
            get {
                return this.activityCodeDescriptionField;
            }
            set {
                this.activityCodeDescriptionField = value;
                this.RaisePropertyChanged("ActivityCodeDescription");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ActivityCodeObjectId {
            get {
                return this.activityCodeObjectIdField;
            }
            set {
                this.activityCodeObjectIdField = value;
                this.RaisePropertyChanged("ActivityCodeObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityCodeObjectIdSpecified {
            get {
                return this.activityCodeObjectIdFieldSpecified;
            }
            set {
                this.activityCodeObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ActivityCodeObjectIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string ActivityCodeTypeName {
            get {
                return this.activityCodeTypeNameField;
            }
            set {
                this.activityCodeTypeNameField = value;
                this.RaisePropertyChanged("ActivityCodeTypeName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int ActivityCodeTypeObjectId {
            get {
                return this.activityCodeTypeObjectIdField;
            }
            set {
                this.activityCodeTypeObjectIdField = value;
                this.RaisePropertyChanged("ActivityCodeTypeObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityCodeTypeObjectIdSpecified {
            get {
                return this.activityCodeTypeObjectIdFieldSpecified;
            }
            set {
                this.activityCodeTypeObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ActivityCodeTypeObjectIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public ActivityCodeAssignmentActivityCodeTypeScope ActivityCodeTypeScope {
            get {
                return this.activityCodeTypeScopeField;
            }
            set {
                this.activityCodeTypeScopeField = value;
                this.RaisePropertyChanged("ActivityCodeTypeScope");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityCodeTypeScopeSpecified {
            get {
                return this.activityCodeTypeScopeFieldSpecified;
            }
            set {
                this.activityCodeTypeScopeFieldSpecified = value;
                this.RaisePropertyChanged("ActivityCodeTypeScopeSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string ActivityCodeValue {
            get {
                return this.activityCodeValueField;
            }
            set {
                this.activityCodeValueField = value;
                this.RaisePropertyChanged("ActivityCodeValue");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string ActivityId {
            get {
                return this.activityIdField;
            }
            set {
                this.activityIdField = value;
                this.RaisePropertyChanged("ActivityId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string ActivityName {
            get {
                return this.activityNameField;
            }
            set {
                this.activityNameField = value;
                this.RaisePropertyChanged("ActivityName");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int ActivityObjectId {
            get {
                return this.activityObjectIdField;
            }
            set {
                this.activityObjectIdField = value;
                this.RaisePropertyChanged("ActivityObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ActivityObjectIdSpecified {
            get {
                return this.activityObjectIdFieldSpecified;
            }
            set {
                this.activityObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ActivityObjectIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                return this.createDateField;
            }
            set {
                this.createDateField = value;
                this.RaisePropertyChanged("CreateDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string CreateUser {
            get {
                return this.createUserField;
            }
            set {
                this.createUserField = value;
                this.RaisePropertyChanged("CreateUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool IsBaseline {
            get {
                return this.isBaselineField;
            }
            set {
                this.isBaselineField = value;
                this.RaisePropertyChanged("IsBaseline");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBaselineSpecified {
            get {
                return this.isBaselineFieldSpecified;
            }
            set {
                this.isBaselineFieldSpecified = value;
                this.RaisePropertyChanged("IsBaselineSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool IsTemplate {
            get {
                return this.isTemplateField;
            }
            set {
                this.isTemplateField = value;
                this.RaisePropertyChanged("IsTemplate");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsTemplateSpecified {
            get {
                return this.isTemplateFieldSpecified;
            }
            set {
                this.isTemplateFieldSpecified = value;
                this.RaisePropertyChanged("IsTemplateSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> LastUpdateDate {
            get {
                return this.lastUpdateDateField;
            }
            set {
                this.lastUpdateDateField = value;
                this.RaisePropertyChanged("LastUpdateDate");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string LastUpdateUser {
            get {
                return this.lastUpdateUserField;
            }
            set {
                this.lastUpdateUserField = value;
                this.RaisePropertyChanged("LastUpdateUser");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string ProjectId {
            get {
                return this.projectIdField;
            }
            set {
                this.projectIdField = value;
                this.RaisePropertyChanged("ProjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> ProjectObjectId {
            get {
                return this.projectObjectIdField;
            }
            set {
                this.projectObjectIdField = value;
                this.RaisePropertyChanged("ProjectObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProjectObjectIdSpecified {
            get {
                return this.projectObjectIdFieldSpecified;
            }
            set {
                this.projectObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("ProjectObjectIdSpecified");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> WBSObjectId {
            get {
                return this.wBSObjectIdField;
            }
            set {
                this.wBSObjectIdField = value;
                this.RaisePropertyChanged("WBSObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WBSObjectIdSpecified {
            get {
                return this.wBSObjectIdFieldSpecified;
            }
            set {
                this.wBSObjectIdFieldSpecified = value;
                this.RaisePropertyChanged("WBSObjectIdSpecified");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class CreateActivityCodeAssignmentsResponseObjectId : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int activityObjectIdField;
        
        private int activityCodeTypeObjectIdField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int ActivityObjectId {
            get {
                return this.activityObjectIdField;
            }
            set {
                this.activityObjectIdField = value;
                this.RaisePropertyChanged("ActivityObjectId");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int ActivityCodeTypeObjectId {
            get {
                return this.activityCodeTypeObjectIdField;
            }
            set {
                this.activityCodeTypeObjectIdField = value;
                this.RaisePropertyChanged("ActivityCodeTypeObjectId");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class ReadActivityCodeAssignments : object, System.ComponentModel.INotifyPropertyChanged {
        
        private ActivityCodeAssignmentFieldType[] fieldField;
        
        private string filterField;
        
        private string orderByField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Field", Order=0)]
        public ActivityCodeAssignmentFieldType[] Field {
            get {
                return this.fieldField;
            }
            set {
                this.fieldField = value;
                this.RaisePropertyChanged("Field");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Filter {
            get {
                return this.filterField;
            }
            set {
                this.filterField = value;
                this.RaisePropertyChanged("Filter");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OrderBy {
            get {
                return this.orderByField;
            }
            set {
                this.orderByField = value;
                this.RaisePropertyChanged("OrderBy");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class UpdateActivityCodeAssignmentsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool returnField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool Return {
            get {
                return this.returnField;
            }
            set {
                this.returnField = value;
                this.RaisePropertyChanged("Return");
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
