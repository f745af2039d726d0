namespace ScheduleIntegrator.ActivityCodeTypeService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://xmlns.oracle.com/Primavera/P6/WS/ActivityCodeType/V1")]
    public enum ActivityCodeTypeFieldType {
        
        CreateDate,
        
        CreateUser,
        
        EPSCodeTypeHierarchy,
        
        EPSObjectId,
        
        IsBaseline,
        
        IsSecureCode,
        
        IsTemplate,
        
        LastUpdateDate,
        
        LastUpdateUser,
        
        Length,
        
        Name,
        
        ObjectId,
        
        ProjectObjectId,
        
        RefProjectObjectIds,
        
        Scope,
        
        SequenceNumber,
    }
}
