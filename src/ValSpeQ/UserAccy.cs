using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace QuoteToXml.ValSpeQ
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
	  [System.Serializable()]
    public class UserAccy
    {
		    public UserAccy()
		    {
		    }

		    internal UserAccy(string accyNumber, IDictionary<string, Parameter> Parameters)
		    {
			    parameters = Parameters;
			    string nameprefix = "Accessory" + accyNumber;
			    string qty = nameprefix + ".iQty";
			    if (parameters.ContainsKey(qty))
			    {
				    type = parameters [nameprefix + ".sType"].paramValue;
				    manufacturer = parameters [nameprefix + ".sManufacturer"].paramValue;
				    model = parameters [nameprefix + ".sModel"].paramValue;
				    options = parameters [nameprefix + ".sOptions"].paramValue;
				    this.qty = parameters [qty].paramValue;

				    string netprice = parameters [nameprefix + ".iNetPrice"].paramValue;
				    if (!string.IsNullOrEmpty (netprice))
				    {
					    this.extnet = Convert.ToDouble(netprice);
					    this.extnetSpecified = true;
				    }
			    }
		    }

		    private IDictionary<string, Parameter> parameters;

		    private string typeField;

		    private string manufacturerField;

		    private string modelField;

		    private string optionsField;

		    private string qtyField;

		    private double extnetField;

		    private bool extnetFieldSpecified;

		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute()]
		    public string type
		    {
			    get
			    {
				    return this.typeField;
			    }
			    set
			    {
				    this.typeField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute()]
		    public string manufacturer
		    {
			    get
			    {
				    return this.manufacturerField;
			    }
			    set
			    {
				    this.manufacturerField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute()]
		    public string model
		    {
			    get
			    {
				    return this.modelField;
			    }
			    set
			    {
				    this.modelField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute()]
		    public string options
		    {
			    get
			    {
				    return this.optionsField;
			    }
			    set
			    {
				    this.optionsField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
		    public string qty
		    {
			    get
			    {
				    return this.qtyField;
			    }
			    set
			    {
				    this.qtyField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlAttributeAttribute()]
		    public double extnet
		    {
			    get
			    {
				    return this.extnetField;
			    }
			    set
			    {
				    this.extnetField = value;
			    }
		    }
		
		    /// <remarks/>
		    [System.Xml.Serialization.XmlIgnoreAttribute()]
		    public bool extnetSpecified
		    {
			    get
			    {
				    return this.extnetFieldSpecified;
			    }
			    set
			    {
				    this.extnetFieldSpecified = value;
			    }
		    }
    }
}
