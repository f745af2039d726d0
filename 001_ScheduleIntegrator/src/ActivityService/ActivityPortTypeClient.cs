#pragma warning disable 1591

namespace ScheduleIntegrator.ActivityService {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ActivityPortTypeClient : System.ServiceModel.ClientBase<ScheduleIntegrator.ActivityService.ActivityPortType>, ScheduleIntegrator.ActivityService.ActivityPortType {
        
        public ActivityPortTypeClient() {
        }
        
        public ActivityPortTypeClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.CreateActivitiesResponse ScheduleIntegrator.ActivityService.ActivityPortType.CreateActivities(ScheduleIntegrator.ActivityService.CreateActivitiesRequest request) {
            return base.Channel.CreateActivities(request);
        }
        
        public int[] CreateActivities(ScheduleIntegrator.ActivityService.Activity[] CreateActivities1) {
            ScheduleIntegrator.ActivityService.CreateActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.CreateActivitiesRequest();
            inValue.CreateActivities = CreateActivities1;
            ScheduleIntegrator.ActivityService.CreateActivitiesResponse retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).CreateActivities(inValue);
            return retVal.CreateActivitiesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.CreateActivitiesResponse> ScheduleIntegrator.ActivityService.ActivityPortType.CreateActivitiesAsync(ScheduleIntegrator.ActivityService.CreateActivitiesRequest request) {
            return base.Channel.CreateActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.CreateActivitiesResponse> CreateActivitiesAsync(ScheduleIntegrator.ActivityService.Activity[] CreateActivities) {
            ScheduleIntegrator.ActivityService.CreateActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.CreateActivitiesRequest();
            inValue.CreateActivities = CreateActivities;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).CreateActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.ReadActivitiesResponse ScheduleIntegrator.ActivityService.ActivityPortType.ReadActivities(ScheduleIntegrator.ActivityService.ReadActivitiesRequest request) {
            return base.Channel.ReadActivities(request);
        }
        
        public ScheduleIntegrator.ActivityService.Activity[] ReadActivities(ScheduleIntegrator.ActivityService.ReadActivities ReadActivities1) {
            ScheduleIntegrator.ActivityService.ReadActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.ReadActivitiesRequest();
            inValue.ReadActivities = ReadActivities1;
            ScheduleIntegrator.ActivityService.ReadActivitiesResponse retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).ReadActivities(inValue);
            return retVal.ReadActivitiesResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.ReadActivitiesResponse> ScheduleIntegrator.ActivityService.ActivityPortType.ReadActivitiesAsync(ScheduleIntegrator.ActivityService.ReadActivitiesRequest request) {
            return base.Channel.ReadActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.ReadActivitiesResponse> ReadActivitiesAsync(ScheduleIntegrator.ActivityService.ReadActivities ReadActivities) {
            ScheduleIntegrator.ActivityService.ReadActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.ReadActivitiesRequest();
            inValue.ReadActivities = ReadActivities;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).ReadActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.UpdateActivitiesResponse1 ScheduleIntegrator.ActivityService.ActivityPortType.UpdateActivities(ScheduleIntegrator.ActivityService.UpdateActivitiesRequest request) {
            return base.Channel.UpdateActivities(request);
        }
        
        public ScheduleIntegrator.ActivityService.UpdateActivitiesResponse UpdateActivities(ScheduleIntegrator.ActivityService.Activity[] UpdateActivities1) {
            ScheduleIntegrator.ActivityService.UpdateActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.UpdateActivitiesRequest();
            inValue.UpdateActivities = UpdateActivities1;
            ScheduleIntegrator.ActivityService.UpdateActivitiesResponse1 retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).UpdateActivities(inValue);
            return retVal.UpdateActivitiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.UpdateActivitiesResponse1> ScheduleIntegrator.ActivityService.ActivityPortType.UpdateActivitiesAsync(ScheduleIntegrator.ActivityService.UpdateActivitiesRequest request) {
            return base.Channel.UpdateActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.UpdateActivitiesResponse1> UpdateActivitiesAsync(ScheduleIntegrator.ActivityService.Activity[] UpdateActivities) {
            ScheduleIntegrator.ActivityService.UpdateActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.UpdateActivitiesRequest();
            inValue.UpdateActivities = UpdateActivities;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).UpdateActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.DeleteActivitiesResponse1 ScheduleIntegrator.ActivityService.ActivityPortType.DeleteActivities(ScheduleIntegrator.ActivityService.DeleteActivitiesRequest request) {
            return base.Channel.DeleteActivities(request);
        }
        
        public ScheduleIntegrator.ActivityService.DeleteActivitiesResponse DeleteActivities(int[] DeleteActivities1) {
            ScheduleIntegrator.ActivityService.DeleteActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.DeleteActivitiesRequest();
            inValue.DeleteActivities = DeleteActivities1;
            ScheduleIntegrator.ActivityService.DeleteActivitiesResponse1 retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).DeleteActivities(inValue);
            return retVal.DeleteActivitiesResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.DeleteActivitiesResponse1> ScheduleIntegrator.ActivityService.ActivityPortType.DeleteActivitiesAsync(ScheduleIntegrator.ActivityService.DeleteActivitiesRequest request) {
            return base.Channel.DeleteActivitiesAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.DeleteActivitiesResponse1> DeleteActivitiesAsync(int[] DeleteActivities) {
            ScheduleIntegrator.ActivityService.DeleteActivitiesRequest inValue = new ScheduleIntegrator.ActivityService.DeleteActivitiesRequest();
            inValue.DeleteActivities = DeleteActivities;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).DeleteActivitiesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.CopyActivityResponse1 ScheduleIntegrator.ActivityService.ActivityPortType.CopyActivity(ScheduleIntegrator.ActivityService.CopyActivityRequest request) {
            return base.Channel.CopyActivity(request);
        }
        
        public ScheduleIntegrator.ActivityService.CopyActivityResponse CopyActivity(ScheduleIntegrator.ActivityService.CopyActivity CopyActivity1) {
            ScheduleIntegrator.ActivityService.CopyActivityRequest inValue = new ScheduleIntegrator.ActivityService.CopyActivityRequest();
            inValue.CopyActivity = CopyActivity1;
            ScheduleIntegrator.ActivityService.CopyActivityResponse1 retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).CopyActivity(inValue);
            return retVal.CopyActivityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.CopyActivityResponse1> ScheduleIntegrator.ActivityService.ActivityPortType.CopyActivityAsync(ScheduleIntegrator.ActivityService.CopyActivityRequest request) {
            return base.Channel.CopyActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.CopyActivityResponse1> CopyActivityAsync(ScheduleIntegrator.ActivityService.CopyActivity CopyActivity) {
            ScheduleIntegrator.ActivityService.CopyActivityRequest inValue = new ScheduleIntegrator.ActivityService.CopyActivityRequest();
            inValue.CopyActivity = CopyActivity;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).CopyActivityAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSResponse ScheduleIntegrator.ActivityService.ActivityPortType.ReadAllActivitiesByWBS(ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest request) {
            return base.Channel.ReadAllActivitiesByWBS(request);
        }
        
        public ScheduleIntegrator.ActivityService.Activity[] ReadAllActivitiesByWBS(ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBS ReadAllActivitiesByWBS1) {
            ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest inValue = new ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest();
            inValue.ReadAllActivitiesByWBS = ReadAllActivitiesByWBS1;
            ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSResponse retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).ReadAllActivitiesByWBS(inValue);
            return retVal.ReadAllActivitiesByWBSResponse1;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSResponse> ScheduleIntegrator.ActivityService.ActivityPortType.ReadAllActivitiesByWBSAsync(ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest request) {
            return base.Channel.ReadAllActivitiesByWBSAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSResponse> ReadAllActivitiesByWBSAsync(ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBS ReadAllActivitiesByWBS) {
            ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest inValue = new ScheduleIntegrator.ActivityService.ReadAllActivitiesByWBSRequest();
            inValue.ReadAllActivitiesByWBS = ReadAllActivitiesByWBS;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).ReadAllActivitiesByWBSAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ScheduleIntegrator.ActivityService.DissolveActivityResponse1 ScheduleIntegrator.ActivityService.ActivityPortType.DissolveActivity(ScheduleIntegrator.ActivityService.DissolveActivityRequest request) {
            return base.Channel.DissolveActivity(request);
        }
        
        public ScheduleIntegrator.ActivityService.DissolveActivityResponse DissolveActivity(ScheduleIntegrator.ActivityService.DissolveActivity DissolveActivity1) {
            ScheduleIntegrator.ActivityService.DissolveActivityRequest inValue = new ScheduleIntegrator.ActivityService.DissolveActivityRequest();
            inValue.DissolveActivity = DissolveActivity1;
            ScheduleIntegrator.ActivityService.DissolveActivityResponse1 retVal = ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).DissolveActivity(inValue);
            return retVal.DissolveActivityResponse;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.DissolveActivityResponse1> ScheduleIntegrator.ActivityService.ActivityPortType.DissolveActivityAsync(ScheduleIntegrator.ActivityService.DissolveActivityRequest request) {
            return base.Channel.DissolveActivityAsync(request);
        }
        
        public System.Threading.Tasks.Task<ScheduleIntegrator.ActivityService.DissolveActivityResponse1> DissolveActivityAsync(ScheduleIntegrator.ActivityService.DissolveActivity DissolveActivity) {
            ScheduleIntegrator.ActivityService.DissolveActivityRequest inValue = new ScheduleIntegrator.ActivityService.DissolveActivityRequest();
            inValue.DissolveActivity = DissolveActivity;
            return ((ScheduleIntegrator.ActivityService.ActivityPortType)(this)).DissolveActivityAsync(inValue);
        }
    }
}

#pragma warning restore 1591
