using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Web.Services;
using System.ComponentModel;
using System.Xml.Serialization;

namespace core2
{
	[XmlInclude(typeof(OOBProfessionalData))]
	[GeneratedCode("wsdl", "0.0.0.0")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace = "http://app.service.example/")]
	[Serializable]
	public class CDUProfessionalData : CDUProfessionalDataDashBoard
	{
		public string CDUProfessionalDataStatusId;

		public string CDUProfessionalDataEmployerId;

		public string CDUProfessionalDataOccupationId;

		public string CDUProfessionalDataOtherDescription;

		public string CDUProfessionalDataContractType;

		public DateTime CDUProfessionalDataEndDate;

		public string CDUStudyDomaineDescription;

		public string CDUStudyDomaineId;

		public string CDUStudyCountryId;

		public string CDUStudyCountryDescription;

		public string CDUStudyUniversity;

		public DateTime CDUStudyEndDate;

		public bool IsStudentStatus()
		{
			return string.Equals(CDUProfessionalDataStatusId, StringTable.GetString(4318)) || string.Equals(CDUProfessionalDataStatusId, StringTable.GetString(4387));
		}

		public bool IsUnemployedStatus()
		{
			return Utilities2.ToIntOrZero(CDUProfessionalDataStatusId) == 17 || Utilities2.ToIntOrZero(CDUProfessionalDataStatusId) == 27;
		}

		public bool IsRetireeStatus()
		{
			return Utilities2.ToIntOrZero(CDUProfessionalDataStatusId) == 16 || Utilities2.ToIntOrZero(CDUProfessionalDataStatusId) == 26;
		}

		public bool IsWorkerStatus()
		{
			if (IsStudentStatus())
			{
				return false;
			}
			if (IsUnemployedStatus())
			{
				return false;
			}
			return !IsRetireeStatus();
		}

		public bool IsStudentOccupation()
		{
			return Utilities2.ToIntOrZero(CDUProfessionalDataOccupationId) == 201;
		}

		public bool IsApprenticeOccupation()
		{
			return Utilities2.ToIntOrZero(CDUProfessionalDataOccupationId) == 274;
		}
	}
}
