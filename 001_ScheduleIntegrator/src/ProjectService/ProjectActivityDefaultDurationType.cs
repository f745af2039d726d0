using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectActivityDefaultDurationType
    {

        /// <remarks/>
        [XmlEnumAttribute("Fixed Units/Time")]
        FixedUnitsTime,

        /// <remarks/>
        [XmlEnumAttribute("Fixed Duration and Units/Time")]
        FixedDurationandUnitsTime,

        /// <remarks/>
        [XmlEnumAttribute("Fixed Units")]
        FixedUnits,

        /// <remarks/>
        [XmlEnumAttribute("Fixed Duration and Units")]
        FixedDurationandUnits,
    }
}
