using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;


namespace ScheduleIntegrator.CalendarService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1")]
    public enum CalendarStandardWorkHoursDayOfWeek
    {
        /// <remarks/>
        Sunday,

        /// <remarks/>
        Monday,

        /// <remarks/>
        Tuesday,

        /// <remarks/>
        Wednesday,

        /// <remarks/>
        Thursday,

        /// <remarks/>
        Friday,

        /// <remarks/>
        Saturday,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Calendar/V1")]
    public enum CalendarType
    {

        /// <remarks/>
        Global,

        /// <remarks/>
        Project,

        /// <remarks/>
        Resource,
    }

    [GeneratedCodeAttribute("System.Xml", "4.7.3056.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
    public enum IntegrationFaultCodeType
    {

        /// <remarks/>
        General,

        /// <remarks/>
        Presentation,

        /// <remarks/>
        Network,

        /// <remarks/>
        Server,

        /// <remarks/>
        [XmlEnumAttribute("Business Rules")]
        BusinessRules,
    }
}
