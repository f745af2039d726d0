using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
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
