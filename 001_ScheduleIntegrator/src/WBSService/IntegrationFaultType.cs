using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace ScheduleIntegrator.WBSService
{
	/// <remarks/>
	[GeneratedCodeAttribute("System.Xml", "4.7.2612.0")]
	[SerializableAttribute()]
	[DebuggerStepThroughAttribute()]
	[DesignerCategoryAttribute("code")]
	[XmlTypeAttribute(Namespace = "http://xmlns.oracle.com/Primavera/P6/WS/IntegrationFaultType/V1")]
	public class IntegrationFaultType : object, INotifyPropertyChanged
	{
		private IntegrationFaultCodeType errorTypeField;
		private int errorCodeField;
		private string errorDescriptionField;
		private string stackTraceField;

		/// <remarks/>
		[XmlElementAttribute(Order = 0)]
		public IntegrationFaultCodeType ErrorType
		{
			get => this.errorTypeField;
			set
			{
				this.errorTypeField = value;
				this.RaisePropertyChanged("ErrorType");
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Order = 1)]
		public int ErrorCode
		{
			get => this.errorCodeField;
			set
			{
				this.errorCodeField = value;
				this.RaisePropertyChanged("ErrorCode");
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Order = 2)]
		public string ErrorDescription
		{
			get => this.errorDescriptionField;
			set
			{
				this.errorDescriptionField = value;
				this.RaisePropertyChanged("ErrorDescription");
			}
		}

		/// <remarks/>
		[XmlElementAttribute(Order = 3)]
		public string StackTrace
		{
			get => this.stackTraceField;
			set
			{
				this.stackTraceField = value;
				this.RaisePropertyChanged("StackTrace");
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;

		protected void RaisePropertyChanged(string propertyName)
		{
			PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
			if ((propertyChanged != null))
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
