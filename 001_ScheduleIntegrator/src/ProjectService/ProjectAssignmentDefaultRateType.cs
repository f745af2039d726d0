using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectAssignmentDefaultRateType
    {

        /// <remarks/>
        [XmlEnumAttribute("Price / Unit")]
        PriceUnit,

        /// <remarks/>
        [XmlEnumAttribute("Price / Unit 2")]
        PriceUnit2,

        /// <remarks/>
        [XmlEnumAttribute("Price / Unit 3")]
        PriceUnit3,

        /// <remarks/>
        [XmlEnumAttribute("Price / Unit 4")]
        PriceUnit4,

        /// <remarks/>
        [XmlEnumAttribute("Price / Unit 5")]
        PriceUnit5,
    }
}
