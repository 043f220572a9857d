namespace core2 {
	/// <summary>
	/// A RoboInvest contract as wsGetRoboDetail returns it: its own account, the account payments
	/// start from, the amounts and limits of payments, and its standing order.
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "0.0.0.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://app.example/")]
	public partial class Robo {
		public Account roboAccount;
		public Account account;
		public Amount currentAmount;
		public Amount availableAmount;
		public Amount investLimit;
		public Amount disinvestLimit;
		public bool canBeClosed;
		public Orpe orpe;

		/// <summary>
		/// The contract's details: current amount, available amount and standing order, in that
		/// order. No label texts are known for these rows, so they carry none.
		/// </summary>
		public DataSection[] GetDetailInformation() {
			SectionTuple[] lines = {
				new SectionTuple { value = currentAmount?.GetPretty() },
				new SectionTuple { value = availableAmount?.GetPretty() },
				new SectionTuple { value = orpe?.amount?.GetPretty() ?? string.Empty }
			};
			return new[] { new DataSection { lines = lines } };
		}
	}
}
