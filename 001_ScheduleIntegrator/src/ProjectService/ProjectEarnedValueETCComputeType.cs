using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectEarnedValueETCComputeType
    {

        /// <remarks/>
        [XmlEnumAttribute("")]
        Item,

        /// <remarks/>
        [XmlEnumAttribute("ETC = Remaining Cost for Activity")]
        ETCRemainingCostforActivity,

        /// <remarks/>
        [XmlEnumAttribute("PF = 1")]
        PF1,

        /// <remarks/>
        [XmlEnumAttribute("PF = Custom Value")]
        PFCustomValue,

        /// <remarks/>
        [XmlEnumAttribute("PF = 1 / CPI")]
        PF1CPI,

        /// <remarks/>
        [XmlEnumAttribute("PF = 1 / (CPI * SPI)")]
        PF1CPISPI,
    }
}
