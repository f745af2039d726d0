namespace ScheduleIntegrator.RelationshipService {
    

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public enum RelationshipPredecessorActivityType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Task Dependent")]
        TaskDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resource Dependent")]
        ResourceDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Level of Effort")]
        LevelofEffort,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Milestone")]
        StartMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Milestone")]
        FinishMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WBS Summary")]
        WBSSummary,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public enum RelationshipRelationshipType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish to Start")]
        FinishtoStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish to Finish")]
        FinishtoFinish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start to Start")]
        StarttoStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start to Finish")]
        StarttoFinish,
    }
    

    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public enum RelationshipSuccessorActivityType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Task Dependent")]
        TaskDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Resource Dependent")]
        ResourceDependent,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Level of Effort")]
        LevelofEffort,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start Milestone")]
        StartMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish Milestone")]
        FinishMilestone,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("WBS Summary")]
        WBSSummary,
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xmlns.oracle.com/Primavera/P6/WS/Relationship/V1")]
    public enum RelationshipType {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish to Start")]
        FinishtoStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Finish to Finish")]
        FinishtoFinish,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start to Start")]
        StarttoStart,
        
        /// <remarks/>
        [System.Xml.Serialization.XmlEnumAttribute("Start to Finish")]
        StarttoFinish,

    }
}
