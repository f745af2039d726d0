namespace ScheduleIntegrator.CalendarService {
    using System;

    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1")]
    public enum CalendarFieldType {
        
        BaseCalendarObjectId,
        
        CreateDate,
        
        CreateUser,
        
        HolidayOrExceptions,
        
        HoursPerDay,
        
        HoursPerMonth,
        
        HoursPerWeek,
        
        HoursPerYear,
        
        IsBaseline,
        
        IsDefault,
        
        IsPersonal,
        
        IsTemplate,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        Name,
        
        ObjectId,
        
        ProjectId,
        
        ProjectObjectId,
        
        StandardWorkWeek,
        
        Type,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1", ConfigurationName="CalendarService.CalendarPortType")]
    public interface CalendarPortType {
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateCalendars", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="CreateCalendars", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        CreateCalendarsResponse CreateCalendars(CreateCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="CreateCalendars", ReplyAction="*")]
        System.Threading.Tasks.Task<CreateCalendarsResponse> CreateCalendarsAsync(CreateCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadCalendars", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="ReadCalendars", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        ReadCalendarsResponse ReadCalendars(ReadCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="ReadCalendars", ReplyAction="*")]
        System.Threading.Tasks.Task<ReadCalendarsResponse> ReadCalendarsAsync(ReadCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCalendars", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="UpdateCalendars", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        UpdateCalendarsResponse1 UpdateCalendars(UpdateCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="UpdateCalendars", ReplyAction="*")]
        System.Threading.Tasks.Task<UpdateCalendarsResponse1> UpdateCalendarsAsync(UpdateCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCalendars", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="DeleteCalendars", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        DeleteCalendarsResponse1 DeleteCalendars(DeleteCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="DeleteCalendars", ReplyAction="*")]
        System.Threading.Tasks.Task<DeleteCalendarsResponse1> DeleteCalendarsAsync(DeleteCalendarsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetStandardTotalWorkHours", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="GetStandardTotalWorkHours", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetStandardTotalWorkHoursResponse1 GetStandardTotalWorkHours(GetStandardTotalWorkHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetStandardTotalWorkHours", ReplyAction="*")]
        System.Threading.Tasks.Task<GetStandardTotalWorkHoursResponse1> GetStandardTotalWorkHoursAsync(GetStandardTotalWorkHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTotalWorkHours", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="GetTotalWorkHours", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetTotalWorkHoursResponse1 GetTotalWorkHours(GetTotalWorkHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetTotalWorkHours", ReplyAction="*")]
        System.Threading.Tasks.Task<GetTotalWorkHoursResponse1> GetTotalWorkHoursAsync(GetTotalWorkHoursRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetHolidayExceptionDates", ReplyAction="*")]
        [System.ServiceModel.FaultContractAttribute(typeof(IntegrationFaultType), Action="GetHolidayExceptionDates", Name="IntegrationFault", Namespace="http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        GetHolidayExceptionDatesResponse GetHolidayExceptionDates(GetHolidayExceptionDatesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="GetHolidayExceptionDates", ReplyAction="*")]
        System.Threading.Tasks.Task<GetHolidayExceptionDatesResponse> GetHolidayExceptionDatesAsync(GetHolidayExceptionDatesRequest request);
    }
}
