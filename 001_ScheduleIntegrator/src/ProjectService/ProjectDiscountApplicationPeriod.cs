using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectDiscountApplicationPeriod
    {

        /// <remarks/>
        Month,

        /// <remarks/>
        Quarter,

        /// <remarks/>
        Year,
    }
}
