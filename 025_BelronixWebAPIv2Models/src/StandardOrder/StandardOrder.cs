namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0", IsNullable=false)]
	public class order {
		
		private contactType contactField;
		
		private paymentType paymentField;
		
		private shiptoType shiptoField;
		
		private lineType[] linesField;
		
		private orderType typeField;
		
		private decimal versionField;
		
		private string tokenField;
		
		private string accountField;
		
		private string orderidField;
		
		private string ponumberField;
		
		private orderIfoos ifoosField;
		
		private bool testmodeField;
		
		private string instructionsField;
		
		public order() {
			this.versionField = ((decimal)(1.0M));
			this.ponumberField = "";
			this.ifoosField = orderIfoos.call;
			this.testmodeField = false;
		}
		
		public contactType contact {
			get {
				return this.contactField;
			}
			set {
				this.contactField = value;
			}
		}
		
		public paymentType payment {
			get {
				return this.paymentField;
			}
			set {
				this.paymentField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ship-to")]
		public shiptoType shipto {
			get {
				return this.shiptoField;
			}
			set {
				this.shiptoField = value;
			}
		}
		
		[System.Xml.Serialization.XmlArrayItemAttribute("line", IsNullable=false)]
		public lineType[] lines {
			get {
				return this.linesField;
			}
			set {
				this.linesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public orderType type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		[System.ComponentModel.DefaultValueAttribute(typeof(decimal), "1.0")]
		public decimal version {
			get {
				return this.versionField;
			}
			set {
				this.versionField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string token {
			get {
				return this.tokenField;
			}
			set {
				this.tokenField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string account {
			get {
				return this.accountField;
			}
			set {
				this.accountField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("order-id")]
		public string orderid {
			get {
				return this.orderidField;
			}
			set {
				this.orderidField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("po-number")]
		[System.ComponentModel.DefaultValueAttribute("")]
		public string ponumber {
			get {
				return this.ponumberField;
			}
			set {
				this.ponumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("if-oos")]
		[System.ComponentModel.DefaultValueAttribute(orderIfoos.call)]
		public orderIfoos ifoos {
			get {
				return this.ifoosField;
			}
			set {
				this.ifoosField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("test-mode")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool testmode {
			get {
				return this.testmodeField;
			}
			set {
				this.testmodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string instructions {
			get {
				return this.instructionsField;
			}
			set {
				this.instructionsField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class contactType {
		
		private string nameField;
		
		private string phoneField;
		
		private string emailaddressField;
		
		public string name {
			get {
				return this.nameField;
			}
			set {
				this.nameField = value;
			}
		}
		
		public string phone {
			get {
				return this.phoneField;
			}
			set {
				this.phoneField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("email-address")]
		public string emailaddress {
			get {
				return this.emailaddressField;
			}
			set {
				this.emailaddressField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class paymentType {
		
		private string cardnumberField;
		
		private string cardholdernameField;
		
		private string expirationdateField;
		
		private paymentTypeType typeField;
		
		[System.Xml.Serialization.XmlElementAttribute("card-number")]
		public string cardnumber {
			get {
				return this.cardnumberField;
			}
			set {
				this.cardnumberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("card-holder-name")]
		public string cardholdername {
			get {
				return this.cardholdernameField;
			}
			set {
				this.cardholdernameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("expiration-date")]
		public string expirationdate {
			get {
				return this.expirationdateField;
			}
			set {
				this.expirationdateField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public paymentTypeType type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class shiptoType {
		
		private addressType addressField;
		
		private bool shipcompleteField;
		
		private shiptoTypeMethod methodField;
		
		private bool removepricingField;
		
		private bool signaturerequiredField;
		
		private bool isresidentialField;
		
		public shiptoType() {
			this.shipcompleteField = false;
			this.removepricingField = false;
			this.signaturerequiredField = false;
			this.isresidentialField = true;
		}
		
		public addressType address {
			get {
				return this.addressField;
			}
			set {
				this.addressField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("ship-complete")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool shipcomplete {
			get {
				return this.shipcompleteField;
			}
			set {
				this.shipcompleteField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public shiptoTypeMethod method {
			get {
				return this.methodField;
			}
			set {
				this.methodField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("remove-pricing")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool removepricing {
			get {
				return this.removepricingField;
			}
			set {
				this.removepricingField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("signature-required")]
		[System.ComponentModel.DefaultValueAttribute(false)]
		public bool signaturerequired {
			get {
				return this.signaturerequiredField;
			}
			set {
				this.signaturerequiredField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("is-residential")]
		[System.ComponentModel.DefaultValueAttribute(true)]
		public bool isresidential {
			get {
				return this.isresidentialField;
			}
			set {
				this.isresidentialField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class lineType {
		
		private object[] itemsField;
		
		private string sourceField;
		
		[System.Xml.Serialization.XmlElementAttribute("item", typeof(itemType))]
		[System.Xml.Serialization.XmlElementAttribute("serial", typeof(lineTypeSerial))]
		public object[] Items {
			get {
				return this.itemsField;
			}
			set {
				this.itemsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string source {
			get {
				return this.sourceField;
			}
			set {
				this.sourceField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class noteType {
		
		private noteTypeType typeField;
		
		private string textField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public noteTypeType type {
			get {
				return this.typeField;
			}
			set {
				this.typeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class chainType {
		
		private string numberField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class earringBackType {
		
		private string numberField;
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class headType {
		
		private stoneType[] stonesField;
		
		private string numberField;
		
		[System.Xml.Serialization.XmlArrayItemAttribute("stone", typeof(stoneType), IsNullable=false)]
		public stoneType[] stones {
			get {
				return this.stonesField;
			}
			set {
				this.stonesField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class stoneType {
		
		private string locationField;
		
		private string numberField;
		
		private string serialnumberField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string number {
			get {
				return this.numberField;
			}
			set {
				this.numberField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute("serial-number")]
		public string serialnumber {
			get {
				return this.serialnumberField;
			}
			set {
				this.serialnumberField = value;
			}
		}
	}

}
namespace Belronix.Web.API.v2.Models.StandardOrder {
	using System.Xml.Serialization;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.belronix.com/ns/orders/standard/1.0")]
	public class engravingLineType {
		
		private string locationField;
		
		private string textField;
		
		[System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		public string location {
			get {
				return this.locationField;
			}
			set {
				this.locationField = value;
			}
		}
		
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string text {
			get {
				return this.textField;
			}
			set {
				this.textField = value;
			}
		}
	}

}
