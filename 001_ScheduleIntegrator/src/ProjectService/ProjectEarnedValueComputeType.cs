using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ScheduleIntegrator.ProjectService
{
    [GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
    [SerializableAttribute()]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/Project/V1")]
    public enum ProjectEarnedValueComputeType
    {

        /// <remarks/>
        [XmlEnumAttribute("")]
        Item,

        /// <remarks/>
        [XmlEnumAttribute("Activity Percent Complete")]
        ActivityPercentComplete,

        /// <remarks/>
        [XmlEnumAttribute("0 / 100")]
        Item0100,

        /// <remarks/>
        [XmlEnumAttribute("50 / 50")]
        Item5050,

        /// <remarks/>
        [XmlEnumAttribute("Custom Percent Complete")]
        CustomPercentComplete,

        /// <remarks/>
        [XmlEnumAttribute("WBS Milestones Percent Complete")]
        WBSMilestonesPercentComplete,

        /// <remarks/>
        [XmlEnumAttribute("Activity Percent Complete Using Resource Curves")]
        ActivityPercentCompleteUsingResourceCurves,
    }
}
