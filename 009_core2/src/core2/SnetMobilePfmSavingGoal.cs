using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace core2 {
	[GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlIncludeAttribute(typeof(PFMSavingGoal))]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.mobilebanking.example/")]
	public class PFMSavingGoalOverview {
		public ID id;

		public string name;

		public Amount currentAmount;

		public double currentPercentage;

		public double onTrackPercentage;

		public Amount goalAmount;

		public SavingGoalCategoryEnum category;

		[XmlElement(DataType = "base64Binary")]
		public byte[] image;

		public SavingGoalStatusEnum status;
		public System.DateTime startDate;

		public System.DateTime endDate;

		public bool Reached() {
			return status == SavingGoalStatusEnum.REACHED;
		}

		public bool Completed() {
			return status == SavingGoalStatusEnum.COMPLETED;
		}
	}

	[GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://app.mobilebanking.example/")]
	public class PFMSavingGoal : PFMSavingGoalOverview {
		public int remainingDays;
		public Account linkedSavingsAccount;
		public Beneficiary linkedBeneficiary;
		public Orpe orpe;
		public PFMProjectSimulation orpeSimulation;

		public bool HasOrpe() {
			if (orpe == null || orpe.amount == null) {
				return false;
			}
			return !DoubleExtensions.IsNearZero(orpe.amount.value);
		}

		/// <summary>
		/// The goal's details: current amount, goal amount, standing order and end date, in that
		/// order; the last three can be edited through the given actions. No label texts are known
		/// for these rows, so they carry none.
		/// </summary>
		public DataSection[] GetDetailInformation(System.Action pEditAmount, System.Action pEditOrpe, System.Action pEditEndDate) {
			SectionTuple[] lines = {
				new SectionTuple { value = currentAmount.GetPretty() },
				new ActionItem(null, goalAmount.GetPretty(), pEditAmount),
				new ActionItem(null, HasOrpe() ? orpe.amount.GetPretty() : string.Empty, pEditOrpe),
				new ActionItem(null, DateTimeExtensions.ToRelativeDateString(endDate, RelativeDate.ServerNow), pEditEndDate)
			};
			return new[] { new DataSection { dataSection = name, lines = lines } };
		}
	}
}
