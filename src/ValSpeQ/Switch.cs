/*
 * Builds a switch accessory from a flat dictionary of quote parameters keyed by dotted names,
 * copying each lookup into a named Parameter member. It later reports whether any of nine core
 * switch choices was customized. The constructor overwrites every field initializer with its
 * lookup result, which may be null.
 */
namespace QuoteToXml.ValSpeQ {
	public class Switch {
		/// <summary>
		/// XmlSerializer writes these nine fields as elements marked xsi:nil when null. The
		/// properties below have no such attribute.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter model = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter manufacturer = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch1type = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch1indic = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch2type = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switch2indic = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchelecconn = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchvoltage = new Parameter();
		[System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
		public Parameter switchagency = new Parameter();
		/// <summary>
		/// These properties have no initializer; the constructor assigns each one, possibly to
		/// null.
		/// </summary>
		public Parameter qty { get; set; }
		public Parameter sunshade { get; set; }
		public Parameter additionalType { get; set; }
		public Parameter enclosureMatl { get; set; }

		public Parameter additionalModel { get; set; }

		public Parameter additionalSwitchQty { get; set; }

		public Parameter modelNumber { get; set; }

		public Parameter switch1SensorModel { get; set; }

		public Parameter switch2SensorModel { get; set; }

		public Switch(System.Collections.Generic.IDictionary<string, Parameter> Parameters) {
			// On a miss, TryGetValue sets parameter to null, so reusing it for every key never
			// carries a previous hit into the next member.
			Parameter parameter;
			string key;
			// Keys use either the long Parameters.Configuration.Accessories.Switch prefix or a
			// short Switch prefix. Lookup is exact, so a key in the other form leaves its member
			// null.
			key = "Parameters.Configuration.Accessories.Switch.iModel";
			Parameters.TryGetValue(key, out parameter);
			this.model = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iManufacturer";
			Parameters.TryGetValue(key, out parameter);
			this.manufacturer = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iSwitch1Type";
			Parameters.TryGetValue(key, out parameter);
			this.switch1type = parameter;
			key = "Switch.iSwitch1Indicates";
			Parameters.TryGetValue(key, out parameter);
			this.switch1indic = parameter;
			key = "Switch.iSwitch1SensorModel";
			Parameters.TryGetValue(key, out parameter);
			this.switch1SensorModel = parameter;

			key = "Parameters.Configuration.Accessories.Switch.iSwitch2Type";
			Parameters.TryGetValue(key, out parameter);
			this.switch2type = parameter;
			key = "Switch.iSwitch2Indicates";
			Parameters.TryGetValue(key, out parameter);
			this.switch2indic = parameter;
			key = "Switch.iSwitch2SensorModel";
			Parameters.TryGetValue(key, out parameter);
			this.switch2SensorModel = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iElectricalConn";
			Parameters.TryGetValue(key, out parameter);
			this.switchelecconn = parameter;
			// The voltage member comes from the key ending in iElectrical, which is distinct from
			// iElectricalConn just above.
			key = "Switch.iElectrical";
			Parameters.TryGetValue(key, out parameter);
			this.switchvoltage = parameter;
			key = "Parameters.Configuration.Accessories.Switch.iAgency";
			Parameters.TryGetValue(key, out parameter);
			this.switchagency = parameter;
			key = "Switch.iQty";
			Parameters.TryGetValue(key, out parameter);
			this.qty = parameter;
			key = "Switch.iSunShade";
			Parameters.TryGetValue(key, out parameter);
			this.sunshade = parameter;
			key = "Switch.iEnclosureMatl";
			Parameters.TryGetValue(key, out parameter);
			this.enclosureMatl = parameter;

			key = "Switch.iAdditionalType";
			Parameters.TryGetValue(key, out parameter);
			this.additionalType = parameter;

			key = "Switch.iAdditionalModel";
			Parameters.TryGetValue(key, out parameter);
			this.additionalModel = parameter;

			key = "Switch.iAdditionalSwitchQty";
			Parameters.TryGetValue(key, out parameter);
			this.additionalSwitchQty = parameter;

			key = "Switch.sModelNumber";
			Parameters.TryGetValue(key, out parameter);
			this.modelNumber = parameter;
		}

		/// <summary>
		/// Returns true when any of the nine XML fields reports IsCustomized. A null member counts
		/// as false through ?. and == true, and || stops at the first true. The properties never
		/// matter: a switch with only qty or a sensor model customized gives false.
		/// </summary>
		internal bool isCustomized() {
			return this.switch1indic?.IsCustomized() == true
				|| this.switch1type?.IsCustomized() == true
				|| this.switch2indic?.IsCustomized() == true
				|| this.switch2type?.IsCustomized() == true
				|| this.switchagency?.IsCustomized() == true
				|| this.switchelecconn?.IsCustomized() == true
				|| this.manufacturer?.IsCustomized() == true
				|| this.model?.IsCustomized() == true
				|| this.switchvoltage?.IsCustomized() == true;
		}
	}
}
