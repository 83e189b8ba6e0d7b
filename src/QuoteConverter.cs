/*
 * Converts a ValSpeQ quote order into an SAP order. Convert(ValSpeQOrder) copies the header
 * fields, translates currency and nameplate languages through MappingDb, and passes each order
 * line to Convert(ValSpeQOrderLine). The quote number and SAP sales order are kept in instance
 * fields by the order overload and stamped onto every line, so the order overload has to run first
 * for lines to carry them. Line conversion copies pricing and identity fields, splits factory
 * notes into chunks and picks an SAP model. When that model is not a dummy, it also builds the
 * standard characteristic map through MappingDb and then adds or rewrites entries for instruments,
 * sizes, design defaults, trim and end connections. Dispose closes the MappingDb connection if it
 * is open and then disposes the mapper.
 */
using System;
using System.Collections.Generic;
using QuoteToXml.Db;
using QuoteToXml.SAP;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml
{
    /// <summary>
    /// Owns one MappingDb for its whole lifetime. The public fields quotenumber and sapsalesorder
    /// carry state from the order-level Convert into each line-level Convert, so an instance reused
    /// for several orders stamps lines with the values of the most recently converted order.
    /// </summary>
    public class QuoteConverter : IDisposable
    {
        /// <summary>
        /// Created in the constructor and closed and disposed in Dispose(bool); every lookup and
        /// translation in this class goes through this instance.
        /// </summary>
        private MappingDb mappingDb;
        /// <summary>
        /// Set by Convert(ValSpeQOrder) and copied into each SAPOrderLine; it keeps its previous
        /// value, or null, if a line is converted without the order overload running first.
        /// </summary>
        public string quotenumber;
        public string sapsalesorder;
        /// <summary>
        /// Maximum length of each factory-note string sent to SAP. Limit splits longer notes into
        /// consecutive chunks of this size.
        /// </summary>
        private readonly int SAP_FACTNOTE_CHAR_LIMIT = 135;

        public QuoteConverter()
        {
            this.mappingDb = new MappingDb();
        }

        /// <summary>
        /// Header fields are copied unchanged except currency and the two nameplate languages,
        /// which MappingDb translates. Lines are converted in input order, so the SAP line order
        /// matches the quote.
        /// </summary>
        public SAPOrder Convert(ValSpeQOrder order)
        {
            SAPOrder outSAPOrder = new SAPOrder();
            outSAPOrder.schemaversion = order.schemaversion;
            outSAPOrder.valspeqversion = order.valspeqversion;
            outSAPOrder.billtocustomer = order.order.billtocustomer;
            outSAPOrder.endusercustomer = order.order.endusercustomer;
            outSAPOrder.shiptocustomer = order.order.shiptocustomer;
            outSAPOrder.currencycode = mappingDb.MapCurrency(order.order.currencycode);
            outSAPOrder.facility = order.order.facility;
            outSAPOrder.ponumber = order.order.ponumber;
            outSAPOrder.projectname = order.order.projectname;
            outSAPOrder.uniqueid = order.order.uniqueid;

            // Sales persons are appended to the new order's list rather than replacing it.
            outSAPOrder.salespeople.AddRange(order.order.SalesPersons);

            // These must be stored before the line loop below, because Convert(ValSpeQOrderLine)
            // reads both fields into every line it builds.
            this.quotenumber = order.order.quoteNumber;
            this.sapsalesorder = order.order.sapsalesorder;

            outSAPOrder.nameplatelanguage1 = mappingDb.MapLanguage(order.order.nameplatelanguage1);
            outSAPOrder.nameplatelanguage2 = mappingDb.MapLanguage(order.order.nameplatelanguage2);

            // An empty OrderLines list gives an order with no lines; the count check only skips an
            // empty loop.
            if (order.order.OrderLines.Count > 0)
            {
                foreach (ValSpeQOrderLine orderline in order.order.OrderLines)
                {
                    SAPOrderLine sapOrderLine = Convert(orderline);
                    outSAPOrder.orderLines.Add(sapOrderLine);
                }
            }

            return outSAPOrder;
        }

        /// <summary>
        /// Fields are copied only when the line has a configuration; a line with a null
        /// configuration comes back as a newly constructed SAPOrderLine with nothing copied. The
        /// ERP target is set to SAP on every call, before the model and configuration lookups
        /// below.
        /// </summary>
        public SAPOrderLine Convert(ValSpeQOrderLine orderline)
        {
            SAPOrderLine outOrderLine = new SAPOrderLine();
            mappingDb.ERP = ERPSystem.SAP;

            if (orderline.configuration != null)
            {
                outOrderLine.configuration.productType = orderline.configuration.ProductType;
                outOrderLine.configversion = orderline.configversion;
                outOrderLine.consnetmult = orderline.consnetmult;
                outOrderLine.consnetprice = orderline.consnetprice;
                outOrderLine.description = orderline.description;
                outOrderLine.discpct = orderline.discpct;
                outOrderLine.listprice = orderline.listprice;
                outOrderLine.netadders = orderline.netadders;
                outOrderLine.netprice = orderline.netprice;
                outOrderLine.pricingdbversion = orderline.pricingdbversion;
                outOrderLine.pricingocxversion = orderline.pricingocxversion;
                outOrderLine.qty = orderline.qty;
                outOrderLine.requireddate = orderline.requireddate;
                outOrderLine.rootattr = orderline.rootattr;
                outOrderLine.sizingdbversion = orderline.sizingdbversion;
                outOrderLine.sizingocxversion = orderline.sizingocxversion;
                outOrderLine.uniqueid = orderline.uniqueid;
                outOrderLine.tags = orderline.Tags;
                outOrderLine.curpDiscount = orderline.curpdiscount;
                outOrderLine.isvalidated = orderline.isvalidated;
                // Example: with the limit of 135, a 300-character note becomes three entries of
                // 135, 135 and 30 characters. Shorter notes pass through unchanged.
                outOrderLine.factorynotes = Limit(orderline.FactoryNotes, SAP_FACTNOTE_CHAR_LIMIT);
                outOrderLine.quotenumber = this.quotenumber;
                outOrderLine.sapsalesorder = this.sapsalesorder;
                outOrderLine.linenumber = orderline.linenumber;
                outOrderLine.poitem = orderline.itemNumber;
                // The model chosen here decides, through HasDummyModelNum, whether the
                // configuration below is mapped at all.
                outOrderLine.model = GetSAPModel(orderline.configuration);

                // Only lines with a real model number get a mapped standard configuration.
                // Otherwise the line keeps just the product type and the fields copied above.
                if (!outOrderLine.HasDummyModelNum())
                {
                    string productline = orderline.configuration.standard.prodline.paramValue;
                   
                    // MapConfig's result replaces the output standard map, so every later Add or
                    // indexer write lands in this new map. This assignment therefore has to come
                    // before all the additions that follow.
                    outOrderLine.configuration.standard = mappingDb.MapConfig(productline, orderline.configuration.standard.Parameters);
                    // SVI TEMP CODE STARTS
                    string valveMotion = mappingDb.GetValveMotion(orderline.configuration.standard.prodline.paramValue);
                    // Valve motion and CV presence are used only by MapPositioner in the non-SVI
                    // branch. CV counts as present when the adjusted CV has either a value or
                    // overridden text.
                    bool cvPresent = false;
                    if (orderline.configuration.standard.valve != null)
                    {
                        cvPresent= (!String.IsNullOrEmpty(orderline.configuration.standard.valve.adjustedcv.paramValue) || !String.IsNullOrEmpty(orderline.configuration.standard.valve.adjustedcv.GetOverriddenText()));
                    }
                    //Condition : positioner is SVI's and not customized
                    List<string> sviPositionersModelNumbers = new List<string> { "80", "81", "190" };
                    // Becomes true when the positioner model matches any listed number, compared
                    // case-insensitively. Example: "81" matches the second entry, while "82"
                    // leaves the flag false.
                    bool isSviPositioner = false;

                    foreach (string modelNumber in sviPositionersModelNumbers)
                    {
                        isSviPositioner = isSviPositioner || String.Equals(orderline.configuration.standard.positioner.model.paramValue, modelNumber, StringComparison.CurrentCultureIgnoreCase);
                    }
                    
                    {
                        // This one variable is reused for every mapping below. The buyout check
                        // after the positioner branch reads whatever value was assigned last: the
                        // certification mapping for SVI positioners, or the MapPositioner result
                        // otherwise.
                        string mappedValue = "";

                        bool isCustomized = orderline.configuration.standard.positioner.model.IsCustomized();
                        // An uncustomized SVI positioner is sent as two keys, model number and
                        // certification type. Any other positioner, including a customized SVI
                        // one, is sent as the single POSITIONER key.
                        if (isSviPositioner && !isCustomized)
                        {
                            mappedValue = mappingDb.MapPositionerModelNumber(orderline.configuration.standard.positioner);
                            if (!String.IsNullOrEmpty(mappedValue))
                            {
                               outOrderLine.configuration.standard.Add("POSITIONER_MODELNUMBER", mappedValue);
                            }

                            mappedValue = mappingDb.MapPositionerCertification(orderline.configuration.standard.positioner);
                            if (!String.IsNullOrEmpty(mappedValue))
                            {
                                outOrderLine.configuration.standard.Add("MN_SVI_CERTIFICATIONTYPE", mappedValue);
                            }
                        }
                        else
                        {
                            mappedValue = mappingDb.MapPositioner(orderline.configuration.standard.positioner, valveMotion, cvPresent);
                            if (!String.IsNullOrEmpty(mappedValue))
                            {
                                outOrderLine.configuration.standard.Add("POSITIONER", mappedValue);
                            }
                        }                       
                    
                        //Condition :: When positioner is buyout model number in ALZIP is given "BUYOUT"
                        if (mappedValue.Equals(INSTRUMENT_BUYOUTS.POSITIONER) && outOrderLine.configuration.standard.ContainsKey("POSITIONERMODEL"))
                        {
                            // POSITIONERMODEL is overwritten only when MapConfig already produced
                            // that key; it is never added here.
                            outOrderLine.configuration.standard["POSITIONERMODEL"] = "BUYOUT";
                        }

                       
                        // SVI TEMP CODE ENDS

                        mappedValue = mappingDb.MapTransducer(orderline.configuration.standard.transducer);
                        // Each instrument follows the same pattern: map it, then add its key only
                        // when the mapped text is non-empty, so an instrument with no mapping
                        // leaves no key behind.
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("I_PTRANSDUCERS", mappedValue);
                        }
                        mappedValue = mappingDb.MapBooster(orderline.configuration.standard.booster);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("VOLUMEBOOSTER", mappedValue);
                        }
                        mappedValue = mappingDb.MapSwitch(orderline.configuration.standard.switch1);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("LIMITSWITCH", mappedValue);
                        }
                        mappedValue = mappingDb.MapSolenoid(orderline.configuration.standard.solenoid);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("SOLENOIDVALVES", mappedValue);
                        }
                       
                        // The first lockup valve is written as AIRLOCKUPRELAY and later ones get
                        // their one-based position as a suffix. Example: three valves give
                        // AIRLOCKUPRELAY, AIRLOCKUPRELAY2 and AIRLOCKUPRELAY3. A valve whose
                        // mapping is empty adds no key, but the valves after it keep their
                        // positional suffix.
                        for (int idx = 0; idx < orderline.configuration.standard.pneumatics.LockupValves.Count; idx++)
                        {
                            mappedValue = mappingDb.MapLockup(orderline.configuration.standard.pneumatics.LockupValves[idx]);
                            if(!String.IsNullOrEmpty(mappedValue))
                            {
                                if (idx == 0)
                                    outOrderLine.configuration.standard.Add("AIRLOCKUPRELAY", mappedValue);
                                else
                                    outOrderLine.configuration.standard.Add("AIRLOCKUPRELAY" + (idx+1), mappedValue);
                            }
                        }
						
                        // Plugmaterial softseat 
                        string plugm = orderline.configuration.standard.valve.plugmatl.paramValue;
                        // Plug material codes "21" and "240" add the SOFTSEATOPTION entry; any
                        // other code adds nothing.
                        if ((plugm == "21") || (plugm == "240"))
                        {
                            outOrderLine.configuration.standard.Add("SOFTSEATOPTION", "SOFT SEAT");
                        }
						
                        // valveinlet added
                        if (!String.IsNullOrEmpty(orderline.configuration.standard.valve.inletsize.paramValue))
                        {
                            // A customized inlet size is sent as its overridden text, unchanged.
                            // Otherwise the code is translated through MapSize and added only when
                            // the translation yields text.
                            if(orderline.configuration.standard.valve.inletsize.IsCustomized())
                            {
                                outOrderLine.configuration.standard.Add("VALVEINLET", orderline.configuration.standard.valve.inletsize.GetOverriddenText());
                            }
                            else
                            {
                                mappedValue = mappingDb.MapSize(orderline.configuration.standard.valve.inletsize.paramValue);
                                if (!String.IsNullOrEmpty(mappedValue))
                                {
                                    outOrderLine.configuration.standard.Add("VALVEINLET", mappedValue);
                                }
                            }
                        }
                        // to fix size problem
                        if (!String.IsNullOrEmpty(orderline.configuration.standard.valvesize_uom.paramValue))
                        {
                            // The size unit of measure is passed through as its raw parameter
                            // value, with no mapping.
                            outOrderLine.configuration.standard.Add("SIZEUOM", orderline.configuration.standard.valvesize_uom.paramValue);
                        }
                        // to add travel unit
                        if (!String.IsNullOrEmpty(orderline.configuration.standard.actuator.travel.paramValue))
                        {
                            outOrderLine.configuration.standard.Add("TRAVEL", orderline.configuration.standard.actuator.travelvalue.paramValue);
                        }
                        //add revision index
                        if (!String.IsNullOrEmpty(orderline.revisionindex))
                        {
                            outOrderLine.configuration.standard.Add("REVISION", orderline.revisionindex);
                        }

                        mappedValue = mappingDb.MapReducer(orderline.configuration.standard.inletReducer);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("INLETREDUCER", mappedValue);
                        }
                        mappedValue = mappingDb.MapReducer(orderline.configuration.standard.outletReducer);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("OUTLETREDUCER", mappedValue);
                        }

                        mappedValue = mappingDb.MapITP(orderline.configuration.standard.itp_type_id);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("MN_VALSPEQ_ITP_TYPE", mappedValue);
                        }

                        mappedValue = mappingDb.MapPaint(orderline.configuration.ProductType, orderline.configuration.standard.valve.valvetype.paramValue, orderline.configuration.standard.paint);
                        if (!String.IsNullOrEmpty(mappedValue))
                        {
                            outOrderLine.configuration.standard.Add("PAINTING", mappedValue);
                        }

                        List<KeyValuePair<string, string>> itpReqs = MapITP(orderline.configuration);
                        foreach (KeyValuePair<string, string> itpReq in itpReqs)
                        {
                            outOrderLine.configuration.ITPReqs.Add(itpReq.Key, itpReq.Value);
                        }

                        // defaults added
                        string pressure = "150";
                        // Design pressure falls back to "150" when none is given. In that case
                        // PRESSUREUNIT is also set by assignment, overwriting any mapped unit, so
                        // the default is paired with psi (g).
                        if (!String.IsNullOrEmpty(orderline.configuration.standard.designpress.paramValue))
                        {
                            pressure = orderline.configuration.standard.designpress.paramValue;
                        }
                        else
                        {
                            // added this for pressureunit and temperatureunits
                            outOrderLine.configuration.standard["PRESSUREUNIT"] = "psi (g)";
                        }
                        outOrderLine.configuration.standard.Add("DESIGNPRESSURE", pressure);


                        string designtemp = "";
                        // Maximum design temperature wins over minimum when both are set. Example:
                        // min "-20" and max "400" give "400"; only min "-20" gives "-20". With
                        // neither set, "100" is used and TEMPERATUREUNIT is forced to Deg F.
                        Parameter designTempParameter = orderline.configuration.standard.mindesigntemp;
                        if(!String.IsNullOrEmpty(designTempParameter.paramValue))
                        {
                            designtemp = designTempParameter.paramValue;
                        }
                        // max will override
                        designTempParameter = orderline.configuration.standard.maxdesigntemp;
                        if (!String.IsNullOrEmpty(designTempParameter.paramValue))
                        {
                            designtemp = designTempParameter.paramValue;
                        }
                        if (String.IsNullOrEmpty(designtemp))
                        {
                            designtemp = "100";
                            // added this for pressureunit and temperatureunits
                            outOrderLine.configuration.standard["TEMPERATUREUNIT"] = "Deg F";
                        }
                        outOrderLine.configuration.standard.Add("DESIGNTEMPERATURE", designtemp);
                        // Supply air and shutoff pressure are each null-checked, then added only
                        // when they have a value.
                        Parameter p = orderline.configuration.standard.actuator.supplyAir;
                        if (p != null && !String.IsNullOrEmpty(p.paramValue))
                        {
                            outOrderLine.configuration.standard.Add("SUPPLYAIR", p.paramValue);
                        }
                        p = orderline.configuration.standard.actuator.shutoffpressure;
                        if (p != null && !String.IsNullOrEmpty(p.paramValue))
                        {
                            // this is to fix add-on shutoff param description change
                            outOrderLine.configuration.standard.Add("SHUTOFFPRESSURE1", p.paramValue);
                        }
                        // to set the double seated globe trim type in SAP to CLOSE CLEARANCE : SVI TEMP
                        if (orderline.configuration.standard.prodline.paramValue == "2" && orderline.configuration.standard.valve.plugtype.paramValue == "18")
                        {
                            // The indexer assignment overwrites any TRIMTYPE produced by MapConfig
                            // instead of adding a second entry.
                            outOrderLine.configuration.standard["TRIMTYPE"] = "CLOSE CLEARANCE";
                        }
                        // leakage separators
                        string input = "TRIMTYPE";
                        string trimtype = "TRIMTYPE1";
                        string trimtype2 = "TRIMTYPE2";

                        // The two trim parts are merged only when both exist. Example: TRIMTYPE1
                        // "A" and TRIMTYPE2 "B" give TRIMTYPE "A B", and both part keys are then
                        // removed.
                        if (outOrderLine.configuration.standard.ContainsKey(trimtype) && outOrderLine.configuration.standard.ContainsKey(trimtype2))
                        {
                            outOrderLine.configuration.standard.Add(input, outOrderLine.configuration.standard[trimtype] + " " + outOrderLine.configuration.standard[trimtype2]);
                            outOrderLine.configuration.standard.Remove(trimtype);
                            outOrderLine.configuration.standard.Remove(trimtype2);
                        }

                        // valvebodysize has to have "X"
                        if (orderline.configuration.standard.valve != null)
                        {
                            // The valve-specific rewrites below run only when the source
                            // configuration has a valve object.
                            string inlet = "VALVEINLETSIZE";
                            string outlet = "VALVEOUTLETSIZE";

                            // When both inlet and outlet size keys exist, VALVEBODYSIZE becomes
                            // "inlet X body" unless the two are equal. Example: inlet "4" and body
                            // "3" give "4 X 3", while inlet "3" and body "3" stay "3". Both size
                            // keys are removed in either case.
                            if (outOrderLine.configuration.standard.ContainsKey(inlet) && outOrderLine.configuration.standard.ContainsKey(outlet))
                            {
                                string valveBodySize = "VALVEBODYSIZE";
                                // only if they are equal then skip putting in x in between two params
                                if (outOrderLine.configuration.standard[inlet] != outOrderLine.configuration.standard[valveBodySize])
                                {
                                    outOrderLine.configuration.standard[valveBodySize] = outOrderLine.configuration.standard[inlet] + " X " + outOrderLine.configuration.standard[valveBodySize];
                                }

                                // abandone inlet and valveoutlet params
                                outOrderLine.configuration.standard.Remove(inlet);
                                outOrderLine.configuration.standard.Remove(outlet);
                            }

                            // inlet schedule passed or not check
                            string inletsched = "INLETSCHEDULE";
                            string outletsched = "OUTLETSCHEDULE";
                            string endConnRating = "ENDCONNECTIONRATING";
                            // For valve end codes "7" and "10" with equal inlet and outlet
                            // schedules, ENDCONNECTIONRATING takes the INLETSCHEDULE value,
                            // provided both keys exist. This copy has to happen before the
                            // schedule keys are removed just below.
                            if ((orderline.configuration.standard.valve.valveends.paramValue == "7") || (orderline.configuration.standard.valve.valveends.paramValue == "10"))
                            {
                                if ((orderline.configuration.standard.valve.inletschedule != null) && (orderline.configuration.standard.valve.outletschedule != null) && (orderline.configuration.standard.valve.inletschedule.paramValue == orderline.configuration.standard.valve.outletschedule.paramValue))
                                {
                                    if (outOrderLine.configuration.standard.ContainsKey(endConnRating) && outOrderLine.configuration.standard.ContainsKey(inletsched))
                                        outOrderLine.configuration.standard[endConnRating] = outOrderLine.configuration.standard[inletsched];
                                }
                            }

                            // remove inletschedule and outletschedule
                            if (outOrderLine.configuration.standard.ContainsKey(inletsched))
                                outOrderLine.configuration.standard.Remove(inletsched);

                            // Both schedule keys are removed for every valve, whether or not the
                            // rating was copied.
                            if (outOrderLine.configuration.standard.ContainsKey(outletsched))
                                outOrderLine.configuration.standard.Remove(outletsched);

                            // for butterfly : valve has all 3
                            if (orderline.configuration.standard.prodline.paramValue == "4")
                            {
                                // Product line "4" always gets PACKINGORINGOPTION: "NONE" when the
                                // packing o-ring material code is "126", and "W/RING" for any
                                // other code.
                                string ring = "PACKINGORINGOPTION";
                                if (orderline.configuration.standard.valve.packingoringmatl.paramValue == "126")
                                    outOrderLine.configuration.standard.Add(ring, "NONE");
                                else
                                    outOrderLine.configuration.standard.Add(ring, "W/RING");
                            }

                            string lantern = "LANTERNRINGMATERIAL";
                            // LANTERNRINGMATERIAL is set to NONE whenever the lube hole value is
                            // anything other than "1", including empty.
                            if (orderline.configuration.standard.valve.lubehole.paramValue != "1")
                            {
                                outOrderLine.configuration.standard.Add(lantern, "NONE");
                            }
                            // non standard flow direction: Valve fix
                            if (orderline.configuration.standard.valve.inletsize.IsCustomized())
                            {
                                // For customized sizes, flow direction "1" sends the inlet
                                // override as FTO and the outlet override as FTC, and direction
                                // "2" swaps them. Any other direction value adds neither key.
                                if (orderline.configuration.standard.valve.flowdirection.paramValue == "1")
                                {
                                    outOrderLine.configuration.standard.Add("ENDCONNECTIONSIZEFTO", orderline.configuration.standard.valve.inletsize.GetOverriddenText());
                                }
                                if (orderline.configuration.standard.valve.flowdirection.paramValue == "2")
                                {
                                    outOrderLine.configuration.standard.Add("ENDCONNECTIONSIZEFTC", orderline.configuration.standard.valve.inletsize.GetOverriddenText());
                                }
                            }
                            if (orderline.configuration.standard.valve.outletsize.IsCustomized())
                            {
                                if (orderline.configuration.standard.valve.flowdirection.paramValue == "1")
                                {
                                    outOrderLine.configuration.standard.Add("ENDCONNECTIONSIZEFTC", orderline.configuration.standard.valve.outletsize.GetOverriddenText());
                                }
                                if (orderline.configuration.standard.valve.flowdirection.paramValue == "2")
                                {
                                    outOrderLine.configuration.standard.Add("ENDCONNECTIONSIZEFTO", orderline.configuration.standard.valve.outletsize.GetOverriddenText());
                                }
                            }
                        }
                        // change mounting kit material based on offshore and mounting material
                        if (orderline.configuration.standard.actuator != null && orderline.configuration.standard.actuator.offshore != null && orderline.configuration.standard.actuator.offshore.paramValue =="3")
                        {
                            // Every parameter on this path is null-checked first. With offshore
                            // code "3" and mounting material code "9", MOUNTINGKITMATERIAL is
                            // rewritten, but only if the mapped configuration already contains it.
                            if((orderline.configuration.standard.actuator.mountingMatl != null) && (orderline.configuration.standard.actuator.mountingMatl.paramValue == "9"))
                            {
                                string key = "MOUNTINGKITMATERIAL";
                                if (outOrderLine.configuration.standard.ContainsKey(key))
                                {
                                    outOrderLine.configuration.standard[key] = "MARINE / 316 ST ST";
                                }
                            }
                        }
                    }
                }
            }
            return outOrderLine;
        }

        /// <summary>
        /// Runs the managed cleanup and suppresses finalization, since the cleanup has already been
        /// done.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// When isDisposing is true, the connection is closed only if it is not already closed, and
        /// the mapper is then disposed. When it is false, nothing is released.
        /// </summary>
        protected virtual void Dispose(bool isDisposing)
        {
            if (isDisposing)
            {
                if (this.mappingDb.DbConnection.State != System.Data.ConnectionState.Closed)
                {
                    this.mappingDb.DbConnection.Close();
                }
                this.mappingDb.Dispose();
            }
        }

        /// <summary>
        /// Only ControlValve consults MappingDb, using the valve section. Every instrument type
        /// listed maps to MN_INSTRUM, Level and Actuator have their own models, and any other
        /// product type falls through to MN_PART_BOM.
        /// </summary>
        public String GetSAPModel(Configuration configuration)
        {
            String ret = "";

            switch (configuration.ProductType)
            {
                case ProductType.ControlValve:
                    ret = mappingDb.MapSAPValveModel(configuration.standard.valve);
                    break;
                case ProductType.Level:
                    ret = SAP_MODELS.MN_LEVEL;
                    break;
                case ProductType.Actuator:
                    ret = SAP_MODELS.MN_ACTUATOR;
                    break;
                case ProductType.Positioner:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.WirelessAdaptor:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.Transducer:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.Booster:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.Switch:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.Solenoid:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                case ProductType.Airset:
                    ret = SAP_MODELS.MN_INSTRUM;
                    break;
                default:
                    ret = SAP_MODELS.MN_PART_BOM;
                    break;
            }
            return ret;
        }

        private bool IsValidLanguage(string language)
        {
            // Null, empty and "0" all count as no language. Example: "0" gives false, while "EN"
            // gives true.
            return !String.IsNullOrEmpty(language) && !language.Equals("0");
        }

        /// <summary>
        /// Splits each string into consecutive chunks of at most charLimit characters, keeping the
        /// input order; strings at or under the limit pass through whole. Example with limit 135:
        /// 270 characters give two 135-character entries, and an empty string gives one empty
        /// entry. A negative limit throws before any input is read.
        /// </summary>
        private string[] Limit(string[] array, int charLimit)
        {
            List<string> ret = new List<string>();
           
            if (charLimit < 0)
            {
                throw new ArgumentOutOfRangeException();
            }

            for(int i = 0; i < array.Length; i++)
            {
                string remaining = array[i];
                while (remaining.Length > charLimit)
                {
                    string chunk = remaining.Substring(0, charLimit);
                    ret.Add(chunk);
                    remaining = remaining.Remove(0, charLimit);
                }
                ret.Add(remaining);
            }

            return ret.ToArray();
        }

        /// <summary>
        /// Translates each ITP requirement ID to a name and pairs it with the requirement's WHR
        /// value, skipping requirements whose name maps to empty. A list is returned, so repeated
        /// names are kept here, and the caller adds each pair to ITPReqs.
        /// </summary>
        private List<KeyValuePair<string, string>> MapITP(Configuration config)
        {
            List<KeyValuePair<string, string>> ret = new List<KeyValuePair<string, string>>();
            foreach (qpitem qpi in config.standard.ItpRequirements)
            {
                string itpName = mappingDb.MapITPName(qpi.RequirementId);
                if (!string.IsNullOrEmpty(itpName))
                {
                    KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(itpName, qpi.WHR);
                    ret.Add(kvp);
                }
            }
            return ret;
        }
    }
}
