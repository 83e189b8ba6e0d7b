/*
 * Builds an XML element tree for a quote order, in a fixed tag layout, from a ValSpeQOrder object
 * graph. The order method writes the header fields. It then calls the Customer overload three
 * times and renames each result. It then calls the order-line overload once per line. The
 * order-line method emits one child section per configured component (valve, actuator, positioner
 * and so on), and only when that component object is non-null. Most values go through
 * GetFirstStandardValue, which reads the first standard parameter or returns an empty string. The
 * formatter keeps no state, so each call builds a fresh, independent tree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using QuoteToXml.ValSpeQ;

namespace QuoteToXml.Formatters {
    /// <summary>
    /// Stateless implementation of IValSpeQXmlFormatter; all Format overloads only read their
    /// arguments and return newly created XElement trees, so one instance can format any number of
    /// orders in any order.
    /// </summary>
    public class AfterMarketFormatter : IValSpeQXmlFormatter {
        /// <summary>
        /// Produces the root ORDER element: ten header children first, then the three customer
        /// blocks, then ORDERLINES, in that document order because each child is appended as it is
        /// created.
        /// </summary>
        public XElement Format(ValSpeQOrder order) {
            var element = new XElement("ORDER");
            // A null field value yields an empty element such as <CUSTOMER />, because XElement
            // ignores null content; every header tag is therefore present even when the source
            // field is unset.
            element.Add(new XElement("QUOTE_NUMBER", order.order.quoteNumber));
            element.Add(new XElement("CUSTOMER", order.order.customerName));
            element.Add(new XElement("RFQ_NUMBER", order.order.rfqNum));
            element.Add(new XElement("RFQ_REVISION", order.order.rfqNumRev));
            element.Add(new XElement("PO_NUMBER", order.order.ponumber));
            element.Add(new XElement("PO_REVISION", order.order.poRev));
            element.Add(new XElement("PROJECT", order.order.projectname));
            element.Add(new XElement("END_USER", order.order.endUser));
            element.Add(new XElement("END_USER_LOCATION", order.order.endUserLocation));
            // The version comes from the outer ValSpeQOrder, not from the nested order object that
            // supplies the other header fields.
            element.Add(new XElement("VALSPEQ_VERSION", order.valspeqversion));
            
            // Format(Customer) returns a root named "customer" with lowercase child names. Each of
            // the three customer blocks is first built that way, then its children are
            // upper-cased, then its root is renamed. For example, address1 becomes ADDRESS1 under
            // BILLTOCUSTOMER.
            var billTo = Format(order.order.billtocustomer);
            // UpShiftElementNames only touches direct children, so the root name has to be set
            // separately on the next line; skipping that would leave a lowercase "customer" root.
            UpShiftElementNames(billTo);
            billTo.Name = "BILLTOCUSTOMER";
            element.Add(billTo);

            // Same three-step pattern as the bill-to block, producing ENDUSERCUSTOMER; a null
            // endusercustomer would fail inside Format(Customer) when its fields are read.
            var endUserCust = Format(order.order.endusercustomer);
            UpShiftElementNames(endUserCust);
            endUserCust.Name = "ENDUSERCUSTOMER";
            element.Add(endUserCust);
            
            var shipCust = Format(order.order.shiptocustomer);
            UpShiftElementNames(shipCust);
            shipCust.Name = "SHIPTOCUSTOMER";
            element.Add(shipCust);

            // Each order line is formatted independently and collected in source order; the list
            // is then passed whole to the ORDERLINES constructor, which adds every element as a
            // child.
            List<XElement> orderLines = new List<XElement>();
            foreach (var line in order.order.OrderLines) {
                orderLines.Add(Format(line));
            }
            // With no order lines the list is empty and the result is an empty <ORDERLINES />
            // element rather than a missing one.
            element.Add(new XElement("ORDERLINES", orderLines));
            
            return element;
        }

        /// <summary>
        /// Rewrites the name of each immediate child in place to its upper-case form; grandchildren
        /// and the element's own name are left unchanged.
        /// </summary>
        private void UpShiftElementNames(XElement customer) {
            foreach (var element in customer.Elements()) {
                // Element.Name is replaced by parsing the upper-cased string back into an XName,
                // so a namespaced name would be rebuilt from its string form.
                element.Name = element.Name.ToString().ToUpper();
            }
        }

        /// <summary>
        /// Public overload that emits customer data with lowercase tag names; callers that want the
        /// upper-case layout, as the order method does, must post-process the result themselves.
        /// </summary>
        public XElement Format(Customer customer) {
            var element = new XElement("customer");
            element.Add(new XElement("name", customer.name));
            element.Add(new XElement("address1", customer.address1));
            element.Add(new XElement("address2", customer.address2));
            element.Add(new XElement("address3", customer.address3));
            element.Add(new XElement("address4", customer.address4));
            element.Add(new XElement("city", customer.city));
            element.Add(new XElement("stateprovince", customer.stateprovince));
            element.Add(new XElement("country", customer.country));
            element.Add(new XElement("postalcode", customer.postalcode));
            element.Add(new XElement("contactname", customer.contactname));
            element.Add(new XElement("contactphone", customer.contactphone));
            element.Add(new XElement("contactfax", customer.contactfax));
            element.Add(new XElement("contactemail", customer.contactemail));
            return element;
        }

        /// <summary>
        /// Reduces a Parameter to one string: an empty string when the parameter is null or has no
        /// standard entries, otherwise the paramValue of the entry at index 0, with any later
        /// entries ignored. For example, a parameter with entries "A" and "B" yields "A".
        /// StandardParameters itself must be non-null when the parameter is.
        /// </summary>
        private string GetFirstStandardValue(Parameter parameter) {
            string value = "";
            if (parameter == null) return value;
            if (parameter.StandardParameters.Count > 0) {
                // paramValue may itself be null, in which case the returned null makes the
                // receiving element empty.
                value = parameter.StandardParameters[0].paramValue;
            }
            return value;
        }


        /// <summary>
        /// Builds one ORDERLINE. Identity fields and the SAP and tag lists always appear, and so do
        /// TUBING, NOTES and SERVICE_DATA. Each component section appears only when its object in
        /// configuration.standard is non-null. configuration and configuration.standard must be
        /// non-null, because several unconditional lines read through them.
        /// </summary>
        public XElement Format(ValSpeQOrderLine orderLine) {
            var orderLineElement = new XElement("ORDERLINE");
            orderLineElement.Add(new XElement("GULI", orderLine.uniqueid));
            orderLineElement.Add(new XElement("CONFIG_VERSION", orderLine.configversion));
            orderLineElement.Add(new XElement("ITEM_NUMBER", orderLine.itemNumber));
            // One SAP_LINE_NUMBER is written per assembly, in the order of
            // orderLine.Tags.assembly; an empty collection gives an empty SAP_LINE_NUMBERS
            // element.
            List<XElement> SAPLines = new List<XElement>();
            foreach (Assembly assembly in orderLine.Tags.assembly)
            {
                SAPLines.Add(new XElement("SAP_LINE_NUMBER", assembly.SAPLineNumber));
            }
            orderLineElement.Add(new XElement("SAP_LINE_NUMBERS", SAPLines));
            // A second pass over the same assembly collection writes each description as a
            // TAG_NUMBER, so the two lists have equal length and entry i in one belongs to the
            // same assembly as entry i in the other.
            List<XElement> TAGNumbers = new List<XElement>();
            foreach (Assembly assembly in orderLine.Tags.assembly)
            {
                TAGNumbers.Add(new XElement("TAG_NUMBER", assembly.description));
            }
            orderLineElement.Add(new XElement("TAG_NUMBERS", TAGNumbers)); 
            orderLineElement.Add(new XElement("DESCRIPTION", orderLine.description));
            // A non-null valve gates five sibling sections: VALVE_SA, BODY_SA_MATERIALS,
            // BOLTING_MATERIALS, PACKING_MATERIALS and TRIM_MATERIALS. Without a valve none of
            // them is emitted.
            if (orderLine.configuration.standard.valve != null) {
                var valve = new XElement("VALVE_SA");
                // MODEL_NUMBER is taken from the order line itself, not from the valve
                // configuration like the fields below it.
                valve.Add(new XElement("MODEL_NUMBER", orderLine.model));
                valve.Add(new XElement("VALVE_TYPE", GetFirstStandardValue(orderLine.configuration.standard.valve.valvetype)));
                valve.Add(new XElement("PRODUCT_LINE", GetFirstStandardValue(orderLine.configuration.standard.prodline)));
                // Size text is the first standard value, a space, then the unit's paramValue read
                // directly. For example, "4" and "in" give "4 in", while a missing size gives "
                // in". valvesize_uom must be non-null here.
                valve.Add(new XElement("VALVE_SIZE", GetFirstStandardValue(orderLine.configuration.standard.valve.valvesize) + " " + orderLine.configuration.standard.valvesize_uom.paramValue));
                valve.Add(new XElement("FLOW_ACTION", GetFirstStandardValue(orderLine.configuration.standard.valve.flowdirection)));
                valve.Add(new XElement("VALVE_RATING", GetFirstStandardValue(orderLine.configuration.standard.valve.valverating)));
                valve.Add(new XElement("END_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.valve.valveends)));
                valve.Add(new XElement("INLET_FACE_FINISH", GetFirstStandardValue(orderLine.configuration.standard.valve.inletcontactfinish)));
                valve.Add(new XElement("BONNET_TYPE", GetFirstStandardValue(orderLine.configuration.standard.valve.bonnettype)));
                valve.Add(new XElement("TRIM_TYPE", GetFirstStandardValue(orderLine.configuration.standard.valve.trimtype)));
                valve.Add(new XElement("TRIM_CHARACTERISTIC", GetFirstStandardValue(orderLine.configuration.standard.valve.TrimCharacteristic)));
                valve.Add(new XElement("RATED_CV", GetFirstStandardValue(orderLine.configuration.standard.valve.cv)));
                valve.Add(new XElement("PLUG_TYPE", GetFirstStandardValue(orderLine.configuration.standard.valve.plugtype)));
                valve.Add(new XElement("SEAT_TYPE", GetFirstStandardValue(orderLine.configuration.standard.valve.seatringtype)));
                valve.Add(new XElement("LEAKAGE_CLASS", GetFirstStandardValue(orderLine.configuration.standard.valve.leakage)));
                orderLineElement.Add(valve);

                // Material sections are flat lists of first standard values; a missing parameter
                // still produces its tag with an empty value, so the set of child tags under a
                // present valve does not depend on which materials were configured.
                var bodyMaterials = new XElement ("BODY_SA_MATERIALS");
                bodyMaterials.Add(new XElement("CONSTRUCTION", GetFirstStandardValue(orderLine.configuration.standard.valve.constructiontype)));
                bodyMaterials.Add(new XElement("BODY_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodymatl)));
                bodyMaterials.Add(new XElement("BELLOWS_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.BellowsMatl)));
                bodyMaterials.Add(new XElement("CLOSURE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodyClosureMatl)));
                bodyMaterials.Add(new XElement("DRAIN_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodyDrainMatl)));
                bodyMaterials.Add(new XElement("FITTING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodyFittingMatl)));
                bodyMaterials.Add(new XElement("BONNET_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bonnetmatl)));
                bodyMaterials.Add(new XElement("BONNET_FLANGE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bonnetflangematl)));
                bodyMaterials.Add(new XElement("BONNET_EXTENSION_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.extensionBonnetMatl)));
                bodyMaterials.Add(new XElement("BONNET_STUD_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.extensionBonnetStudMatl)));
                bodyMaterials.Add(new XElement("BONNET_NUT_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.extensionBonnetNutMatl)));
                bodyMaterials.Add(new XElement("BONNET_PLUG_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.extensionBonnetPlugMatl)));
                orderLineElement.Add(bodyMaterials);

                // Bolting materials are read from the same valve object as the body materials, one
                // tag per property.
                var boltingMaterials = new XElement ("BOLTING_MATERIALS");
                boltingMaterials.Add(new XElement("BODY_STUD_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodystudmatl)));
                boltingMaterials.Add(new XElement("BODY_NUT_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodynutmatl)));
                boltingMaterials.Add(new XElement("BODY_GASKET_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bodygasketmatl)));
                boltingMaterials.Add(new XElement("FLANGE_SCREW_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.flangeScrewMatl)));
                boltingMaterials.Add(new XElement("END_FLANGE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.endFlangeMatl)));
                boltingMaterials.Add(new XElement("PIN_SHAFT_GASKET_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.pinShaftMatl)));
                boltingMaterials.Add(new XElement("BONNET_SCREW_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bonnetScrewMatl)));
                boltingMaterials.Add(new XElement("FLAT_WASHER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.flatWasherMatl)));
                orderLineElement.Add(boltingMaterials);

                // Packing materials follow the same pattern, with thirteen tags that each take the
                // first standard value of the matching valve property.
                var packingMaterials = new XElement("PACKING_MATERIALS");
                packingMaterials.Add(new XElement("PACKING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingMatl)));
                packingMaterials.Add(new XElement("FOLLOWER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingfollowermatl)));
                packingMaterials.Add(new XElement("FLANGE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingflangematl)));
                packingMaterials.Add(new XElement("FLANGE_STUD_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingflangestudmatl)));
                packingMaterials.Add(new XElement("FLANGE_NUT_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingflangenutmatl)));
                packingMaterials.Add(new XElement("SPACER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingspacermatl)));
                packingMaterials.Add(new XElement("ORING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingoringmatl)));
                packingMaterials.Add(new XElement("RING_WASHER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingboxringwashermatl)));
                packingMaterials.Add(new XElement("RETAINING_RING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingretainingringmatl)));
                packingMaterials.Add(new XElement("SPACER_TUBE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingspacertubematl)));
                packingMaterials.Add(new XElement("SAFETY_PIN_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingsafetypinmatl)));
                packingMaterials.Add(new XElement("DISK_SPRING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingDiskSpringMatl)));
                packingMaterials.Add(new XElement("WIPER_SPRING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.packingWiperSpringMatl)));
                orderLineElement.Add(packingMaterials);

                // Trim materials are the largest group; as in the other groups, absent parameters
                // become empty elements rather than being omitted.
                var trimMaterials = new XElement ("TRIM_MATERIALS");
                trimMaterials.Add(new XElement("STEM_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.stemshaftmatl)));
                trimMaterials.Add(new XElement("PLUG_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.plugmatl)));
                trimMaterials.Add(new XElement("SEAT_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.seatringmatl)));
                trimMaterials.Add(new XElement("RETAINER_CAGE_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.retainercagematl)));
                trimMaterials.Add(new XElement("STACK_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.stackMatl)));
                trimMaterials.Add(new XElement("PIN_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.pinMatl)));
                trimMaterials.Add(new XElement("SEAT_RING_GASKET_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.seatringgasketmatl)));
                trimMaterials.Add(new XElement("FLAT_CONICAL_SPRING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.flatconicalspringmatl)));
                trimMaterials.Add(new XElement("GUIDE_BUSHING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bushingbearingmatl)));
                trimMaterials.Add(new XElement("SEAL_RETAINER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.sealretainermatl)));
                trimMaterials.Add(new XElement("METAL_SEAL_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.metalsealmatl)));
                trimMaterials.Add(new XElement("BALANCE_SEAL_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.balancesealmatl)));
                trimMaterials.Add(new XElement("SEAT_SUPPORT_RING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.seatSupportRingMatl)));
                trimMaterials.Add(new XElement("METAL_SEAT_GASKET_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.metalSeatGasketMatl)));
                trimMaterials.Add(new XElement("BACKUP_RING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.backupRingMatl)));
                trimMaterials.Add(new XElement("RADIAL_SEAL_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.radialSealMatl)));
                trimMaterials.Add(new XElement("WAVE_SPRING_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.waveSpringMatl)));
                trimMaterials.Add(new XElement("RETAINER_SCREW_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.retainerScrewMatl)));
                trimMaterials.Add(new XElement("RETAINER_WASHER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.retainerWasherMatl)));
                trimMaterials.Add(new XElement("PIN_SHAFT_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.pinShaftMatl)));
                trimMaterials.Add(new XElement("NOISE_TRIM_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.noiseTrimMatl)));
                trimMaterials.Add(new XElement("STEM_SEAL_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.stemSealMatl)));
                trimMaterials.Add(new XElement("BEARING_RETAINER_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.bearingRetainerMatl)));
                trimMaterials.Add(new XElement("SEAT_SEAL_MATL", GetFirstStandardValue(orderLine.configuration.standard.valve.seatSealMatl)));
                orderLineElement.Add(trimMaterials);
            }

            // The actuator section is emitted only for a non-null actuator, and ten child tags are
            // always written once it is present.
            if (orderLine.configuration.standard.actuator != null) {
                var actuation = new XElement("ACTUATION");
                actuation.Add(new XElement("MODEL", GetFirstStandardValue(orderLine.configuration.standard.actuator.model)));
                actuation.Add(new XElement("TYPE", GetFirstStandardValue(orderLine.configuration.standard.actuator.type)));
                actuation.Add(new XElement("SIZE", GetFirstStandardValue(orderLine.configuration.standard.actuator.size)));
                actuation.Add(new XElement("BENCH_RANGE", GetFirstStandardValue(orderLine.configuration.standard.actuator.springrange)));
                actuation.Add(new XElement("TRAVEL", GetFirstStandardValue(orderLine.configuration.standard.actuator.travel)));
                actuation.Add(new XElement("AIR_ACTION", GetFirstStandardValue(orderLine.configuration.standard.actuator.airAction)));
                actuation.Add(new XElement("FAIL_POSITION", GetFirstStandardValue(orderLine.configuration.standard.actuator.failposition)));
                // SHUTOFF joins two raw paramValues with a space instead of going through
                // GetFirstStandardValue. For example, "150" and "psi" give "150 psi". Both
                // shutoffpressure and shutoffpressureunit must therefore be non-null whenever an
                // actuator exists.
                actuation.Add(new XElement("SHUTOFF", orderLine.configuration.standard.actuator.shutoffpressure.paramValue + " " + orderLine.configuration.standard.actuator.shutoffpressureunit.paramValue));
                actuation.Add(new XElement("HANDWHEEL", GetFirstStandardValue(orderLine.configuration.standard.actuator.handwheel)));
                actuation.Add(new XElement("MOUNTING", GetFirstStandardValue(orderLine.configuration.standard.actuator.mountingPosition)));
                orderLineElement.Add(actuation);
            }
    
            // The positioner section writes a fixed list of tags, each from the first standard
            // value of the positioner property of the same meaning.
            if (orderLine.configuration.standard.positioner != null) {
                var positioner = new XElement("POSITIONER");
                positioner.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.positioner.manufacturer)));
                positioner.Add(new XElement("MODEL", GetFirstStandardValue(orderLine.configuration.standard.positioner.model)));
                positioner.Add(new XElement("MODEL_NUMBER", GetFirstStandardValue(orderLine.configuration.standard.positioner.modelNumber)));
                positioner.Add(new XElement("DISPLAY", GetFirstStandardValue(orderLine.configuration.standard.positioner.displayOption)));
                positioner.Add(new XElement("INPUT_SIGNAL", GetFirstStandardValue(orderLine.configuration.standard.positioner.inputSignal)));
                positioner.Add(new XElement("RANGE", GetFirstStandardValue(orderLine.configuration.standard.positioner.range)));
                positioner.Add(new XElement("DIAGNOSTIC_LEVEL", GetFirstStandardValue(orderLine.configuration.standard.positioner.diagnosticLevel)));
                positioner.Add(new XElement("PNEUMATICS", GetFirstStandardValue(orderLine.configuration.standard.positioner.pneumatics)));
                positioner.Add(new XElement("CONTROLLER", GetFirstStandardValue(orderLine.configuration.standard.positioner.controller)));
                positioner.Add(new XElement("TRANSMIT_SWITCH", GetFirstStandardValue(orderLine.configuration.standard.positioner.transmitter)));
                positioner.Add(new XElement("TROPICAL", GetFirstStandardValue(orderLine.configuration.standard.positioner.tropicalization)));
                positioner.Add(new XElement("REMOTE_MOUNT", GetFirstStandardValue(orderLine.configuration.standard.positioner.remotemount)));
                positioner.Add(new XElement("MOUNTING_KIT", GetFirstStandardValue(orderLine.configuration.standard.positioner.mountKit)));
                positioner.Add(new XElement("OFFSHORE", GetFirstStandardValue(orderLine.configuration.standard.positioner.offshore)));
                positioner.Add(new XElement("COVER_MATERIAL", GetFirstStandardValue(orderLine.configuration.standard.positioner.coverMaterial)));
                positioner.Add(new XElement("CASE_MATERIAL", GetFirstStandardValue(orderLine.configuration.standard.positioner.casematl)));
                positioner.Add(new XElement("ACTION", GetFirstStandardValue(orderLine.configuration.standard.positioner.action)));
                positioner.Add(new XElement("CAM_CHARACTERISTIC", GetFirstStandardValue(orderLine.configuration.standard.positioner.camChar)));
                positioner.Add(new XElement("AIR_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.positioner.airConn)));
                positioner.Add(new XElement("ELECTRIC_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.positioner.elecConn)));
                positioner.Add(new XElement("AIRSET", GetFirstStandardValue(orderLine.configuration.standard.positioner.airset)));
                positioner.Add(new XElement("AIRSET_GAUGE", GetFirstStandardValue(orderLine.configuration.standard.positioner.airsetGauge)));
                positioner.Add(new XElement("GAUGE_INTERNALS", GetFirstStandardValue(orderLine.configuration.standard.positioner.gaugeInternals)));
                positioner.Add(new XElement("INTERNAL_MATERIAL", GetFirstStandardValue(orderLine.configuration.standard.positioner.internalmatl)));
                positioner.Add(new XElement("DOUBLE_ACTING", GetFirstStandardValue(orderLine.configuration.standard.positioner.doubleActing)));
                positioner.Add(new XElement("LIGHTNING_PROTECTION", GetFirstStandardValue(orderLine.configuration.standard.positioner.lightningprotection)));
                positioner.Add(new XElement("EPOXY_COAT", GetFirstStandardValue(orderLine.configuration.standard.positioner.epoxycoating)));
                positioner.Add(new XElement("FIRMWARE_DOWNLOAD", GetFirstStandardValue(orderLine.configuration.standard.positioner.firmwaredownload)));
                positioner.Add(new XElement("TIGHT_SHUTOFF", GetFirstStandardValue(orderLine.configuration.standard.positioner.tightshutoff)));
                positioner.Add(new XElement("SUNSHADE", GetFirstStandardValue(orderLine.configuration.standard.positioner.sunshade)));
                orderLineElement.Add(positioner);
            }

            // Transducer, booster and switch sections below repeat the same gated pattern: the
            // section is skipped for a null object, otherwise every listed tag is written.
            if (orderLine.configuration.standard.transducer != null) {
                var transducer = new XElement("TRANSDUCER");
                transducer.Add(new XElement("QTY", GetFirstStandardValue(orderLine.configuration.standard.transducer.qty)));
                transducer.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.transducer.manufacturer)));
                transducer.Add(new XElement("MODEL", GetFirstStandardValue(orderLine.configuration.standard.transducer.model)));
                transducer.Add(new XElement("INPUT_SIGNAL", GetFirstStandardValue(orderLine.configuration.standard.transducer.inputsignal)));
                transducer.Add(new XElement("OUTPUT_SIGNAL", GetFirstStandardValue(orderLine.configuration.standard.transducer.outputsignal)));
                transducer.Add(new XElement("RANGE", GetFirstStandardValue(orderLine.configuration.standard.transducer.range)));
                transducer.Add(new XElement("SUNSHADE", GetFirstStandardValue(orderLine.configuration.standard.transducer.sunshade)));
                transducer.Add(new XElement("ACTION", GetFirstStandardValue(orderLine.configuration.standard.transducer.action)));
                transducer.Add(new XElement("AIR_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.transducer.airconn)));
                transducer.Add(new XElement("ELECTRIC_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.transducer.elecconn)));
                transducer.Add(new XElement("MOUNT", GetFirstStandardValue(orderLine.configuration.standard.transducer.mount)));
                transducer.Add(new XElement("AIRSET", GetFirstStandardValue(orderLine.configuration.standard.transducer.airset)));
                transducer.Add(new XElement("AIRSET_GAUGE", GetFirstStandardValue(orderLine.configuration.standard.transducer.airsetgauge)));
                transducer.Add(new XElement("GAUGE_INTERALS", GetFirstStandardValue(orderLine.configuration.standard.transducer.gaugeInternals)));
                orderLineElement.Add(transducer);
            }

            // Booster inlet-accessory fields are written as separate INLET_* tags under BOOSTER
            // rather than as a nested element.
            if (orderLine.configuration.standard.booster != null) {
                var booster = new XElement("BOOSTER");
                booster.Add(new XElement("QTY", GetFirstStandardValue(orderLine.configuration.standard.booster.qty)));
                booster.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.booster.manufacturer)));
                booster.Add(new XElement("MODEL", GetFirstStandardValue(orderLine.configuration.standard.booster.model)));
                booster.Add(new XElement("TEMP_RANGE", GetFirstStandardValue(orderLine.configuration.standard.booster.temprange)));
                booster.Add(new XElement("MAX_INPUT_PRESSURE", GetFirstStandardValue(orderLine.configuration.standard.booster.maxInputPressure)));
                booster.Add(new XElement("MAX_OUTPUT_PRESSURE", GetFirstStandardValue(orderLine.configuration.standard.booster.maxOutputPressure)));
                booster.Add(new XElement("CONSTRUCTION", GetFirstStandardValue(orderLine.configuration.standard.booster.construction)));
                booster.Add(new XElement("INLET_ACCESSORY_MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.booster.inletAccyMfg)));
                booster.Add(new XElement("INLET_ACCESSORY_MODEL", GetFirstStandardValue(orderLine.configuration.standard.booster.inletAccyModel)));
                booster.Add(new XElement("INLET_AIR_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.booster.inletAccyAirConn)));
                booster.Add(new XElement("INLET_AIRSET_GAUGE", GetFirstStandardValue(orderLine.configuration.standard.booster.inletAccyAirGauge)));
                booster.Add(new XElement("INLET_AIRSET_GAUGE_INTERNALS", GetFirstStandardValue(orderLine.configuration.standard.booster.inletAccyGaugeInternals)));
                orderLineElement.Add(booster);
            }

            // The switch object is reached through the switchField member, and its section is
            // named SWITCH.
            if (orderLine.configuration.standard.switchField != null) {
                var switchField = new XElement("SWITCH");
                switchField.Add(new XElement("QTY", GetFirstStandardValue(orderLine.configuration.standard.switchField.qty)));
                switchField.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.switchField.manufacturer)));
                switchField.Add(new XElement("MODEL", GetFirstStandardValue(orderLine.configuration.standard.switchField.model)));
                switchField.Add(new XElement("MODEL_NUMBER", GetFirstStandardValue(orderLine.configuration.standard.switchField.modelNumber)));
                switchField.Add(new XElement("SWITCH_1_TYPE", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch1type)));
                switchField.Add(new XElement("SWITCH_1_INDICATE", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch1indic)));
                switchField.Add(new XElement("SWITCH_1_SENSOR_MODEL", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch1SensorModel)));
                switchField.Add(new XElement("SWITCH_2_TYPE", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch2type)));
                switchField.Add(new XElement("SWITCH_2_INDICATE", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch2indic)));
                switchField.Add(new XElement("SWITCH_2_SENSOR_MODEL", GetFirstStandardValue(orderLine.configuration.standard.switchField.switch2SensorModel)));
                switchField.Add(new XElement("ELECTRIC_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.switchField.switchelecconn)));
                switchField.Add(new XElement("SUNSHADE", GetFirstStandardValue(orderLine.configuration.standard.switchField.sunshade)));
                switchField.Add(new XElement("ELECTRICAL", GetFirstStandardValue(orderLine.configuration.standard.switchField.switchvoltage)));
                switchField.Add(new XElement("ENCLOSURE", GetFirstStandardValue(orderLine.configuration.standard.switchField.enclosureMatl)));
                switchField.Add(new XElement("ADDL_SWITCH_TYPE", GetFirstStandardValue(orderLine.configuration.standard.switchField.additionalType)));
                switchField.Add(new XElement("ADDL_SWITCH_MODEL", GetFirstStandardValue(orderLine.configuration.standard.switchField.additionalModel)));
                switchField.Add(new XElement("ADDL_SWITCH_QTY", GetFirstStandardValue(orderLine.configuration.standard.switchField.additionalSwitchQty)));
                orderLineElement.Add(switchField);
            }

            // Most solenoid fields use the first standard value. The three approval fields instead
            // search the approval parameter's entries by full paramName.
            if (orderLine.configuration.standard.solenoid != null) {
                var solenoid = new XElement("SOLENOID");
                solenoid.Add(new XElement("TYPE", GetFirstStandardValue(orderLine.configuration.standard.solenoid.type)));
                solenoid.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.solenoid.manufacturer)));
                solenoid.Add(new XElement("VOLTAGE", GetFirstStandardValue(orderLine.configuration.standard.solenoid.voltage)));
                solenoid.Add(new XElement("BODY_MATERIAL", GetFirstStandardValue(orderLine.configuration.standard.solenoid.bodymatl)));
                solenoid.Add(new XElement("ORIFICE_SIZE", GetFirstStandardValue(orderLine.configuration.standard.solenoid.orificeSize)));
                solenoid.Add(new XElement("ELECTRIC_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.solenoid.elecConn)));
                solenoid.Add(new XElement("POSITION", GetFirstStandardValue(orderLine.configuration.standard.solenoid.position)));
                solenoid.Add(new XElement("RATED_CV", GetFirstStandardValue(orderLine.configuration.standard.solenoid.ratedCv)));
                solenoid.Add(new XElement("MAX_SHUTOFF", GetFirstStandardValue(orderLine.configuration.standard.solenoid.maxshutoff)));
                solenoid.Add(new XElement("AIR_CONNECTION", GetFirstStandardValue(orderLine.configuration.standard.solenoid.airConn)));
                solenoid.Add(new XElement("SUNSHADE", GetFirstStandardValue(orderLine.configuration.standard.solenoid.sunshade)));
                solenoid.Add(new XElement("APPROVAL_AGENCY", GetFirstStandardValue(orderLine.configuration.standard.solenoid.agency)));
                // First() requires an entry with exactly this paramName and throws
                // InvalidOperationException when none exists. If several match, the earliest in
                // list order wins. The same rule applies to the description and notation lookups
                // below, so approval and its StandardParameters must be non-null.
                var approval = orderLine.configuration.standard.solenoid.approval.StandardParameters.Where(x => x.paramName == "Parameters.Configuration.Accessories.Solenoid.sApproval").First();
                solenoid.Add(new XElement("APPROVALS", approval.paramValue));
                var approvalDesc = orderLine.configuration.standard.solenoid.approval.StandardParameters.Where(x => x.paramName == "Parameters.Configuration.Accessories.Solenoid.sApprovalDesc").First();
                solenoid.Add(new XElement("APPROVAL_DESCRIPTION", approvalDesc.paramValue));
                var approvalNote = orderLine.configuration.standard.solenoid.approval.StandardParameters.Where(x => x.paramName == "Parameters.Configuration.Accessories.Solenoid.sApprovalNotation").First();
                solenoid.Add(new XElement("APPROVAL_NOTE", approvalNote.paramValue));
                solenoid.Add(new XElement("ENCLOSURE_RATING", GetFirstStandardValue(orderLine.configuration.standard.solenoid.enclosureRating)));
                orderLineElement.Add(solenoid);
            }

            // TRANSFER_LOCKUP holds the manufacturer, then one VALVE_n child per lockup valve,
            // then four airset tags; children keep that order because they are appended
            // sequentially.
            if (orderLine.configuration.standard.pneumatics != null) {
                var lockups = new XElement("TRANSFER_LOCKUP");
                lockups.Add(new XElement("MANUFACTURER", GetFirstStandardValue(orderLine.configuration.standard.pneumatics.Manufacturer)));
                // LockupValves must be non-null when pneumatics is present. An empty collection
                // simply places the airset tags right after MANUFACTURER.
                foreach( var valve in orderLine.configuration.standard.pneumatics.LockupValves) {
                    var lockupValve = Format(valve);
                    lockups.Add(lockupValve);
                }
                lockups.Add(new XElement("AIRSET_MODEL", GetFirstStandardValue(orderLine.configuration.standard.pneumatics.Airset)));
                lockups.Add(new XElement("AIRSET_GAUGE_INTERNALS", GetFirstStandardValue(orderLine.configuration.standard.pneumatics.AirsetGaugeInternalMatl)));
                lockups.Add(new XElement("AIRSET_QUANTITY", GetFirstStandardValue(orderLine.configuration.standard.pneumatics.AirsetQty)));
                lockups.Add(new XElement("AIRSET_SET_PRESSURE", GetFirstStandardValue(orderLine.configuration.standard.pneumatics.AirsetSetPressure)));
                orderLineElement.Add(lockups);
            }

            // REDUCERS depends on the inlet reducer: an outlet reducer is written only inside this
            // block, so an outlet reducer without an inlet reducer produces no REDUCERS element at
            // all.
            if (orderLine.configuration.standard.inletReducer != null) {
                var reducers = new XElement("REDUCERS");
                reducers.Add(new XElement("INLET_TYPE", GetFirstStandardValue(orderLine.configuration.standard.inletReducer.reducertype)));
                if (orderLine.configuration.standard.outletReducer != null) {
                    reducers.Add(new XElement("OUTLET_TYPE", GetFirstStandardValue(orderLine.configuration.standard.outletReducer.reducertype)));
                }
                orderLineElement.Add(reducers);
            }
            
            // TUBING is written for every order line regardless of configured components, using
            // empty values for any missing tubing parameters.
            var tubing = new XElement("TUBING");
            tubing.Add(new XElement("TUBING_SIZE", GetFirstStandardValue(orderLine.configuration.standard.tubingfittingsize)));
            tubing.Add(new XElement("FITTING_TYPE", GetFirstStandardValue(orderLine.configuration.standard.tubingfittingtype)));
            tubing.Add(new XElement("GAUGE_SCALE", GetFirstStandardValue(orderLine.configuration.standard.tubinggaugescale)));
            tubing.Add(new XElement("TUBING_MATERIAL", GetFirstStandardValue(orderLine.configuration.standard.tubingmatl)));
            orderLineElement.Add(tubing);

            // NOTES holds text only. Each factory note is followed by Environment.NewLine, so
            // notes "A" and "B" produce "A" newline "B" newline. FactoryNotes must be non-null.
            var factoryNotes = new XElement("NOTES");
            foreach (string note in orderLine.FactoryNotes) {
                // Adding a string after existing text content appends to the same text node, so
                // the notes form one continuous text value rather than separate nodes.
                factoryNotes.Add(note + Environment.NewLine);
            }
            orderLineElement.Add(factoryNotes);

            // SERVICE_DATA always appears. It carries an optional FLUID attribute plus one child
            // for each service condition that produced any child elements.
            var serviceData = new XElement("SERVICE_DATA");
            // The lookup is keyed by exact paramName with the default ordinal string comparison.
            // ToDictionary throws ArgumentException if two parameters share a name, and it needs
            // Parameters to be non-null.
            Dictionary<string, Parameter> serviceParameters = orderLine.configuration.standard.Parameters.ToDictionary(x => x.paramName);
            Parameter fluidTypeParam;
            // The fluid type is optional; when the key is absent, no FLUID attribute is added, and
            // when present its paramValue is used directly, not a standard value.
            if (serviceParameters.TryGetValue("Parameters.Sizing.ServiceData.ServiceConditions.sFluidType", out fluidTypeParam)) {
                serviceData.Add(new XAttribute("FLUID", fluidTypeParam.paramValue ));
            }
            
            foreach (IServiceCondition condition in orderLine.configuration.serviceConditions) {
                // Each condition builds its own element and receives this formatter as the
                // argument, so the condition type, not this method, decides which Format overloads
                // shape its content.
                XElement serviceCondition = condition.Format(this);
                // Conditions whose element has no child elements are dropped, so attributes or
                // text alone do not keep a condition in the output.
                if( serviceCondition.HasElements ) {
                    serviceData.Add(serviceCondition);
                }
            }
            
            orderLineElement.Add(serviceData);

            return orderLineElement;
        }

        /// <summary>
        /// Wraps one measurement as a PROPERTY element with optional NAME and UOM attributes and
        /// the value as text. For example, name "Temp", UOM "C" and value "40" give &lt;PROPERTY
        /// NAME="Temp" UOM="C"&gt;40&lt;/PROPERTY&gt;.
        /// </summary>
        private XElement Format(string name, Measurement measurement) {
            // An empty or null value returns null instead of an element; adding a null to an
            // XElement is ignored, so callers can add the result without checking it.
            if (string.IsNullOrEmpty(measurement.Value)) return null;
            var element = new XElement("PROPERTY");
            if (name != null) {
                element.Add(new XAttribute("NAME", name));
            }

            if (measurement.UOM != null) {
                element.Add(new XAttribute("UOM", measurement.UOM));
            }

            // SetValue replaces any content with the value's text, after the attributes have been
            // attached.
            element.SetValue( measurement.Value );
            return element;
        }

        /// <summary>
        /// Each lockup valve becomes an element whose name embeds its number, so valves are
        /// distinguished by tag name rather than by an attribute.
        /// </summary>
        public XElement Format(LockupValve LockUpValve)
        {
            // The tag name is built by string concatenation. For example, Number 2 gives VALVE_2.
            // The result must be a valid XML name, or the XElement constructor throws.
            var element = new XElement("VALVE_" + LockUpValve.Number);
                element.Add(new XElement("TAG", GetFirstStandardValue(LockUpValve.Tag)));
                element.Add(new XElement("MODEL", GetFirstStandardValue(LockUpValve.Model)));
                element.Add(new XElement("BODY_MATERIAL", GetFirstStandardValue(LockUpValve.BodyMaterial)));
                element.Add(new XElement("QUANTITY", GetFirstStandardValue(LockUpValve.Qty)));
                element.Add(new XElement("SET_PRESSURE", GetFirstStandardValue(LockUpValve.SetPressure)));
            return element;
        }
    }
}
