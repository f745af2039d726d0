#pragma warning disable 1591

namespace ScheduleIntegrator.ActivityCodeAssignmentService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class DeleteActivityCodeAssignmentsObjectId : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int activityObjectIdField;
        
        private int activityCodeTypeObjectIdField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1")]
    public class DeleteActivityCodeAssignmentsResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool returnField;
        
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteActivityCodeAssignmentsRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ObjectId", IsNullable=false)]
        public ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsObjectId[] DeleteActivityCodeAssignments;
        
        public DeleteActivityCodeAssignmentsRequest() {
        }
        
        public DeleteActivityCodeAssignmentsRequest(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsObjectId[] DeleteActivityCodeAssignments) {
            this.DeleteActivityCodeAssignments = DeleteActivityCodeAssignments;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(IsWrapped=false)]
    public class DeleteActivityCodeAssignmentsResponse1 {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeAssignment/V1", Order=0)]
        public ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse DeleteActivityCodeAssignmentsResponse;
        
        public DeleteActivityCodeAssignmentsResponse1() {
        }
        
        public DeleteActivityCodeAssignmentsResponse1(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse DeleteActivityCodeAssignmentsResponse) {
            this.DeleteActivityCodeAssignmentsResponse = DeleteActivityCodeAssignmentsResponse;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActivityCodeAssignmentPortTypeClient : System.ServiceModel.ClientBase<ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType>, ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityCodeAssignmentPortTypeClient"/> class.
        /// </summary>
        public ActivityCodeAssignmentPortTypeClient() {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityCodeAssignmentPortTypeClient"/> class.
        /// </summary>
        /// <param name="binding">The binding to be used for the endpoint.</param>
        /// <param name="remoteAddress">The remote address for the endpoint.</param>
        public ActivityCodeAssignmentPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsResponse ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.CreateActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest request) {
            return base.Channel.CreateActivityCodeAssignments(request);
        }
        
        public ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsResponseObjectId[] CreateActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignment[] CreateActivityCodeAssignments1) {
            ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest();
            inValue.CreateActivityCodeAssignments = CreateActivityCodeAssignments1;
            ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsResponse retVal = ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).CreateActivityCodeAssignments(inValue);
            return retVal.CreateActivityCodeAssignmentsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsResponse> ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.CreateActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest request) {
            return base.Channel.CreateActivityCodeAssignmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsResponse> CreateActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignment[] CreateActivityCodeAssignments) {
            ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.CreateActivityCodeAssignmentsRequest();
            inValue.CreateActivityCodeAssignments = CreateActivityCodeAssignments;
            return ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).CreateActivityCodeAssignmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsResponse ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.ReadActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest request) {
            return base.Channel.ReadActivityCodeAssignments(request);
        }
        
        public ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignment[] ReadActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignments ReadActivityCodeAssignments1) {
            ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest();
            inValue.ReadActivityCodeAssignments = ReadActivityCodeAssignments1;
            ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsResponse retVal = ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).ReadActivityCodeAssignments(inValue);
            return retVal.ReadActivityCodeAssignmentsResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsResponse> ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.ReadActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest request) {
            return base.Channel.ReadActivityCodeAssignmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsResponse> ReadActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignments ReadActivityCodeAssignments) {
            ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.ReadActivityCodeAssignmentsRequest();
            inValue.ReadActivityCodeAssignments = ReadActivityCodeAssignments;
            return ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).ReadActivityCodeAssignmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsResponse1 ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.UpdateActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest request) {
            return base.Channel.UpdateActivityCodeAssignments(request);
        }
        
        public ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsResponse UpdateActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignment[] UpdateActivityCodeAssignments1) {
            ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest();
            inValue.UpdateActivityCodeAssignments = UpdateActivityCodeAssignments1;
            ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsResponse1 retVal = ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).UpdateActivityCodeAssignments(inValue);
            return retVal.UpdateActivityCodeAssignmentsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsResponse1> ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.UpdateActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest request) {
            return base.Channel.UpdateActivityCodeAssignmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsResponse1> UpdateActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignment[] UpdateActivityCodeAssignments) {
            ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.UpdateActivityCodeAssignmentsRequest();
            inValue.UpdateActivityCodeAssignments = UpdateActivityCodeAssignments;
            return ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).UpdateActivityCodeAssignmentsAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse1 ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.DeleteActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest request) {
            return base.Channel.DeleteActivityCodeAssignments(request);
        }
        
        public ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse DeleteActivityCodeAssignments(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsObjectId[] DeleteActivityCodeAssignments1) {
            ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest();
            inValue.DeleteActivityCodeAssignments = DeleteActivityCodeAssignments1;
            ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse1 retVal = ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).DeleteActivityCodeAssignments(inValue);
            return retVal.DeleteActivityCodeAssignmentsResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse1> ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType.DeleteActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest request) {
            return base.Channel.DeleteActivityCodeAssignmentsAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsResponse1> DeleteActivityCodeAssignmentsAsync(ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsObjectId[] DeleteActivityCodeAssignments) {
            ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest inValue = new ScheduleIntegrator.ActivityCodeAssignmentService.DeleteActivityCodeAssignmentsRequest();
            inValue.DeleteActivityCodeAssignments = DeleteActivityCodeAssignments;
            return ((ScheduleIntegrator.ActivityCodeAssignmentService.ActivityCodeAssignmentPortType)(this)).DeleteActivityCodeAssignmentsAsync(inValue);
        }
    }
}

#pragma warning restore 1591
