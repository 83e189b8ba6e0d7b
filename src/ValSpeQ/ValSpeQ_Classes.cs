using System;
using System.Collections.Generic;

namespace QuoteToXml
{
    namespace ValSpeQ
    {
        public class Valve : IItem
        {
            readonly IDictionary<string, Parameter> parameters;
            [System.Xml.Serialization.XmlIgnore()]
            public ICollection<Parameter> Parameters { get { return parameters.Values; } }

            #region Valve Paramters To Select / Serialize
            public Valve(IDictionary<string, Parameter> Parameters)
            {
                parameters = Parameters;

                string key = "Parameters.Sizing.ValveActuator.ValveSelection.iValveType";
                Parameter value;
                parameters.TryGetValue(key, out value);
                valvetype = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iValveGroup";
                parameters.TryGetValue(key, out value);
                valvemodel = value;

                key = "Parameters.Specials.bModelNum";
                parameters.TryGetValue(key, out value);
                customValveModel = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.fValveSize";
                parameters.TryGetValue(key, out value);
                valvesize = value;

                key = "EndConnection.iInletSizeID";
                parameters.TryGetValue(key, out value);
                inletsize = value;

                key = "Parameters.Configuration.Valve.ConstructionDetails.iMaterialGroup";
                parameters.TryGetValue(key, out value);
                constructiontype = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iValveRating";
                parameters.TryGetValue(key, out value);
                valverating = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial";
                parameters.TryGetValue(key, out value);
                bodymatl = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iEndConnection";
                parameters.TryGetValue(key, out value);
                valveends = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iBonnetType";
                parameters.TryGetValue(key, out value);
                bonnettype = value;

                key = "Parameters.Configuration.Materials.iBonnet";
                parameters.TryGetValue(key, out value);
                bonnetmatl = value;

                key = "Parameters.Configuration.Valve.iInletContactFaceFinish";
                parameters.TryGetValue(key, out value);
                inletcontactfinish = value;

                key = "ValveSelection.iLubeHole";
                parameters.TryGetValue(key, out value);
                lubehole = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iFlowDirection";
                parameters.TryGetValue(key, out value);
                flowdirection = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iLeakageClass";
                parameters.TryGetValue(key, out value);
                leakage = value;

                key = "Materials.iBonnetFlange";
                parameters.TryGetValue(key, out value);
                bonnetflangematl = value;

                key = "Parameters.PartID.Materials.iBodyStuds";
                parameters.TryGetValue(key, out value);
                bodystudmatl = value;

                key = "Parameters.PartID.Materials.iBodyNuts";
                parameters.TryGetValue(key, out value);
                bodynutmatl = value;

                key = "Parameters.Configuration.Materials.iBodyGasketID";
                parameters.TryGetValue(key, out value);
                bodygasketmatl = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iTrimType";
                parameters.TryGetValue(key, out value);
                trimtype = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iRatedCvID";
                parameters.TryGetValue(key, out value);
                cv = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iAdjCvID";
                parameters.TryGetValue(key, out value);
                adjustedcv = value;

                key = "Parameters.Configuration.Valve.ConstructionDetails.iPlugType";
                parameters.TryGetValue(key, out value);
                plugtype = value;

                key = "Parameters.Configuration.Materials.iPlug";
                parameters.TryGetValue(key, out value);
                plugmatl = value;

                key = "Parameters.Configuration.Valve.ConstructionDetails.iSeatRingType";
                parameters.TryGetValue(key, out value);
                seatringtype = value;

                key = "Parameters.Configuration.Materials.iSeatRing";
                parameters.TryGetValue(key, out value);
                seatringmatl = value;

                key = "Parameters.Configuration.Materials.iStemShaft";
                parameters.TryGetValue(key, out value);
                stemshaftmatl = value;

                key = "Parameters.PartID.Materials.iRetainer";
                parameters.TryGetValue(key, out value);
                retainercagematl = value;

                key = "Parameters.PartID.Materials.iPin";
                parameters.TryGetValue(key, out value);
                plugpinmatl = value;

                key = "Parameters.PartID.Materials.iSeatRingGasket";
                parameters.TryGetValue(key, out value);
                seatringgasketmatl = value;

                key = "Parameters.Configuration.Materials.iFlatConicalSpringID";
                parameters.TryGetValue(key, out value);
                flatconicalspringmatl = value;

                key = "Parameters.Configuration.Materials.iBushingID";
                parameters.TryGetValue(key, out value);
                bushingbearingmatl = value;

                key = "Materials.iSealRetainer";
                parameters.TryGetValue(key, out value);
                sealretainermatl = value;

                key = "Materials.iBalanceSeal";
                parameters.TryGetValue(key, out value);
                balancesealmatl = value;

                key = "Parameters.Sizing.ValveActuator.ValveSelection.iPacking";
                parameters.TryGetValue(key, out value);
                packingMatl = value;

                key = "Parameters.PartID.Materials.iPackingFollower";
                parameters.TryGetValue(key, out value);
                packingfollowermatl = value;

                key = "Parameters.PartID.Materials.iPackingFlange";
                parameters.TryGetValue(key, out value);
                packingflangematl = value;

                key = "Parameters.PartID.Materials.iPackingFlangeStuds";
                parameters.TryGetValue(key, out value);
                packingflangestudmatl = value;

                key = "Parameters.PartID.Materials.iPackingFlangeNuts";
                parameters.TryGetValue(key, out value);
                packingflangenutmatl = value;

                key = "Parameters.Configuration.Materials.iPackingSpacerID";
                parameters.TryGetValue(key, out value);
                packingspacermatl = value;

                key = "Parameters.Configuration.Materials.iPackingORingID";
                parameters.TryGetValue(key, out value);
                packingoringmatl = value;

                key = "Parameters.Configuration.Materials.iPackingBoxRingW";
                parameters.TryGetValue(key, out value);
                packingboxringwashermatl = value;

                key = "Parameters.Configuration.Materials.iRetainingRing";
                parameters.TryGetValue(key, out value);
                packingretainingringmatl = value;

                key = "Parameters.Configuration.Materials.iSpacerTubeID";
                parameters.TryGetValue(key, out value);
                packingspacertubematl = value;

                key = "Parameters.Configuration.Materials.iSafetyPlugID";
                parameters.TryGetValue(key, out value);
                packingsafetypinmatl = value;

                key = "Materials.iDiskSpring";
                parameters.TryGetValue(key, out value);
                packingDiskSpringMatl = value;

                key = "Materials.iWiperSpring";
                parameters.TryGetValue(key, out value);
                packingWiperSpringMatl = value;

                key = "Materials.iWaveSpring";
                parameters.TryGetValue(key, out value);
                waveSpringMatl = value;

                key = "Parameters.Configuration.Valve.iInletRatingID";
                parameters.TryGetValue(key, out value);
                inletrating = value;

                key = "Parameters.Configuration.Valve.iInletSchedule";
                parameters.TryGetValue(key, out value);
                inletschedule = value;

                key = "EndConnection.iOutletSizeID";
                parameters.TryGetValue(key, out value);
                outletsize = value;

                key = "Parameters.Configuration.Valve.iOutletRatingID";
                parameters.TryGetValue(key, out value);
                outletrating = value;

                key = "Parameters.Configuration.Valve.iOutletSchedule";
                parameters.TryGetValue(key, out value);
                outletschedule = value;

                key = "Parameters.Configuration.Valve.iOutletContactFaceFinish";
                parameters.TryGetValue(key, out value);
                outletcontactfinish = value;

                key = "ValveSelection.iTrimCharacteristic";
                parameters.TryGetValue(key, out value);
                trimCharacteristicField = value;

                key = "Materials.iBellowsSeal";
                parameters.TryGetValue(key, out value);
                bellowsMatlField = value;

                key = "Materials.iBodyClosure";
                parameters.TryGetValue(key, out value);
                bodyClosureMatl = value;

                key = "Materials.iBodyDrain";
                parameters.TryGetValue(key, out value);
                bodyDrainMatl = value;

                key = "Materials.iBodyFittings";
                parameters.TryGetValue(key, out value);
                bodyFittingMatl = value;

                key = "Materials.iExtensionBonnet";
                parameters.TryGetValue(key, out value);
                extensionBonnetMatl = value;

                key = "Materials.iExtensionBonnetStuds";
                parameters.TryGetValue(key, out value);
                extensionBonnetStudMatl = value;

                key = "Materials.iExtensionBonnetNuts";
                parameters.TryGetValue(key, out value);
                extensionBonnetNutMatl = value;

                key = "Materials.iExtensionBonnetPlugs";
                parameters.TryGetValue(key, out value);
                extensionBonnetPlugMatl = value;

                key = "Materials.iFlangeScrew";
                parameters.TryGetValue(key, out value);
                flangeScrewMatl = value;

                key = "Materials.iEndFlange";
                parameters.TryGetValue(key, out value);
                endFlangeMatl = value;

                key = "Materials.iPinShaft";
                parameters.TryGetValue(key, out value);
                pinShaftMatl = value;

                key = "Materials.iBonnetScrew";
                parameters.TryGetValue(key, out value);
                bonnetScrewMatl = value;

                key = "Materials.iFlatWasher";
                parameters.TryGetValue(key, out value);
                flatWasherMatl = value;

                key = "Materials.iStack";
                parameters.TryGetValue(key, out value);
                stackMatl = value;

                key = "Materials.iSeatSupportRing";
                parameters.TryGetValue(key, out value);
                seatSupportRingMatl = value;

                key = "Materials.iMetalSeatGasket";
                parameters.TryGetValue(key, out value);
                metalSeatGasketMatl = value;

                key = "Materials.iBackupRing";
                parameters.TryGetValue(key, out value);
                backupRingMatl = value;

                key = "Materials.iRadialSeal";
                parameters.TryGetValue(key, out value);
                radialSealMatl = value;

                key = "Materials.iRetainerScrew";
                parameters.TryGetValue(key, out value);
                retainerScrewMatl = value;

                key = "Materials.iRetainerWasher";
                parameters.TryGetValue(key, out value);
                retainerWasherMatl = value;

                key = "Parameters.PartID.Materials.iPin";
                parameters.TryGetValue(key, out value);
                pinMatl = value;

                key = "Materials.iNoiseTrim";
                parameters.TryGetValue(key, out value);
                noiseTrimMatl = value;

                key = "Materials.iStemSeal";
                parameters.TryGetValue(key, out value);
                stemSealMatl = value;

                key = "Materials.iBearingRetainer";
                parameters.TryGetValue(key, out value);
                bearingRetainerMatl = value;

                key = "Materials.iSeatSeal";
                parameters.TryGetValue(key, out value);
                seatSealMatl = value;
            }

            private Parameter valvetypeField = new Parameter();

            private Parameter valvemodelField = new Parameter();

            public SimpleParameter customValveModel = new SimpleParameter();

            private Parameter valvesizeField = new Parameter();

            private Parameter constructiontypeField = new Parameter();

            private Parameter valveratingField = new Parameter();

            private Parameter bodymatlField = new Parameter();

            private Parameter valveendsField = new Parameter();

            private Parameter bonnettypeField = new Parameter();

            private Parameter bonnetmatlField = new Parameter();

            private Parameter contactfinishField = new Parameter();

            private Parameter lubeholeField = new Parameter();

            private Parameter flowdirectionField = new Parameter();

            private Parameter leakageField = new Parameter();

            private Parameter bonnetflangematlField = new Parameter();

            private Parameter bodystudmatlField = new Parameter();

            private Parameter bodynutmatlField = new Parameter();

            private Parameter bodygasketmatlField = new Parameter();

            private Parameter trimtypeField = new Parameter();

            private Parameter cvField = new Parameter();

            private Parameter adjustedcvField = new Parameter();

            private Parameter plugtypeField = new Parameter();

            private Parameter plugmatlField = new Parameter();

            private Parameter seatringtypeField = new Parameter();

            private Parameter seatringmatlField = new Parameter();

            private Parameter stemshaftmatlField = new Parameter();

            private Parameter retainercagematlField = new Parameter();

            private Parameter plugpinmatlField = new Parameter();

            private Parameter seatringgasketmatlField = new Parameter();

            private Parameter flatconicalspringmatlField = new Parameter();

            private Parameter bushingbearingmatlField = new Parameter();

            private Parameter sealretainermatlField = new Parameter();

            private Parameter metalsealmatlField = new Parameter();

            private Parameter balancesealmatlField = new Parameter();

            private Parameter packingtypematlField = new Parameter();

            private Parameter packingfollowermatlField = new Parameter();

            private Parameter packingflangematlField = new Parameter();

            private Parameter packingflangestudmatlField = new Parameter();

            private Parameter packingflangenutmatlField = new Parameter();

            private Parameter packingspacermatlField = new Parameter();

            private Parameter packingoringmatlField = new Parameter();

            private Parameter packingboxringwashermatlField = new Parameter();

            private Parameter packingretainingringmatlField = new Parameter();

            private Parameter packingspacertubematlField = new Parameter();

            private Parameter packingsafetypinmatlField = new Parameter();

            private Parameter inletsizeField = new Parameter();

            private Parameter inletratingField = new Parameter();

            private Parameter inletscheduleField = new Parameter();

            private Parameter outletsizeField = new Parameter();

            private Parameter outletratingField = new Parameter();

            private Parameter outletscheduleField = new Parameter();

            private Parameter outletcontactfinishField = new Parameter();

            private Parameter trimCharacteristicField = new Parameter();

            private Parameter bellowsMatlField = new Parameter();

            public Parameter TrimCharacteristic
            {
                get
                {
                    return this.trimCharacteristicField;
                }
                set
                {
                    this.trimCharacteristicField = value;
                }
            }

            public Parameter BellowsMatl
            {
                get
                {
                    return this.bellowsMatlField;
                }
                set
                {
                    this.bellowsMatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter valvetype
            {
                get
                {
                    return this.valvetypeField;
                }
                set
                {
                    this.valvetypeField = value;
                }
            }

            public Parameter valvemodel
            {
                get
                {
                    return this.valvemodelField;
                }
                set
                {
                    this.valvemodelField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter valvesize
            {
                get
                {
                    return this.valvesizeField;
                }
                set
                {
                    this.valvesizeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter constructiontype
            {
                get
                {
                    return this.constructiontypeField;
                }
                set
                {
                    this.constructiontypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter valverating
            {
                get
                {
                    return this.valveratingField;
                }
                set
                {
                    this.valveratingField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bodymatl
            {
                get
                {
                    return this.bodymatlField;
                }
                set
                {
                    this.bodymatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter valveends
            {
                get
                {
                    return this.valveendsField;
                }
                set
                {
                    this.valveendsField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bonnettype
            {
                get
                {
                    return this.bonnettypeField;
                }
                set
                {
                    this.bonnettypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bonnetmatl
            {
                get
                {
                    return this.bonnetmatlField;
                }
                set
                {
                    this.bonnetmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter inletcontactfinish
            {
                get
                {
                    return this.contactfinishField;
                }
                set
                {
                    this.contactfinishField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter lubehole
            {
                get
                {
                    return this.lubeholeField;
                }
                set
                {
                    this.lubeholeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter flowdirection
            {
                get
                {
                    return this.flowdirectionField;
                }
                set
                {
                    this.flowdirectionField = value;
                }
            }

            public Parameter leakage
            {
                get
                {
                    return this.leakageField;
                }
                set
                {
                    this.leakageField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bonnetflangematl
            {
                get
                {
                    return this.bonnetflangematlField;
                }
                set
                {
                    this.bonnetflangematlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bodystudmatl
            {
                get
                {
                    return this.bodystudmatlField;
                }
                set
                {
                    this.bodystudmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bodynutmatl
            {
                get
                {
                    return this.bodynutmatlField;
                }
                set
                {
                    this.bodynutmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bodygasketmatl
            {
                get
                {
                    return this.bodygasketmatlField;
                }
                set
                {
                    this.bodygasketmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter trimtype
            {
                get
                {
                    return this.trimtypeField;
                }
                set
                {
                    this.trimtypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter cv
            {
                get
                {
                    return this.cvField;
                }
                set
                {
                    this.cvField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter adjustedcv
            {
                get
                {
                    return this.adjustedcvField;
                }
                set
                {
                    this.adjustedcvField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter plugtype
            {
                get
                {
                    return this.plugtypeField;
                }
                set
                {
                    this.plugtypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter plugmatl
            {
                get
                {
                    return this.plugmatlField;
                }
                set
                {
                    this.plugmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter seatringtype
            {
                get
                {
                    return this.seatringtypeField;
                }
                set
                {
                    this.seatringtypeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter seatringmatl
            {
                get
                {
                    return this.seatringmatlField;
                }
                set
                {
                    this.seatringmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter stemshaftmatl
            {
                get
                {
                    return this.stemshaftmatlField;
                }
                set
                {
                    this.stemshaftmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter retainercagematl
            {
                get
                {
                    return this.retainercagematlField;
                }
                set
                {
                    this.retainercagematlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter plugpinmatl
            {
                get
                {
                    return this.plugpinmatlField;
                }
                set
                {
                    this.plugpinmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter seatringgasketmatl
            {
                get
                {
                    return this.seatringgasketmatlField;
                }
                set
                {
                    this.seatringgasketmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter flatconicalspringmatl
            {
                get
                {
                    return this.flatconicalspringmatlField;
                }
                set
                {
                    this.flatconicalspringmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter bushingbearingmatl
            {
                get
                {
                    return this.bushingbearingmatlField;
                }
                set
                {
                    this.bushingbearingmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter sealretainermatl
            {
                get
                {
                    return this.sealretainermatlField;
                }
                set
                {
                    this.sealretainermatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter metalsealmatl
            {
                get
                {
                    return this.metalsealmatlField;
                }
                set
                {
                    this.metalsealmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter balancesealmatl
            {
                get
                {
                    return this.balancesealmatlField;
                }
                set
                {
                    this.balancesealmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingMatl
            {
                get
                {
                    return this.packingtypematlField;
                }
                set
                {
                    this.packingtypematlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingfollowermatl
            {
                get
                {
                    return this.packingfollowermatlField;
                }
                set
                {
                    this.packingfollowermatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingflangematl
            {
                get
                {
                    return this.packingflangematlField;
                }
                set
                {
                    this.packingflangematlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingflangestudmatl
            {
                get
                {
                    return this.packingflangestudmatlField;
                }
                set
                {
                    this.packingflangestudmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingflangenutmatl
            {
                get
                {
                    return this.packingflangenutmatlField;
                }
                set
                {
                    this.packingflangenutmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingspacermatl
            {
                get
                {
                    return this.packingspacermatlField;
                }
                set
                {
                    this.packingspacermatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingoringmatl
            {
                get
                {
                    return this.packingoringmatlField;
                }
                set
                {
                    this.packingoringmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingboxringwashermatl
            {
                get
                {
                    return this.packingboxringwashermatlField;
                }
                set
                {
                    this.packingboxringwashermatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingretainingringmatl
            {
                get
                {
                    return this.packingretainingringmatlField;
                }
                set
                {
                    this.packingretainingringmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingspacertubematl
            {
                get
                {
                    return this.packingspacertubematlField;
                }
                set
                {
                    this.packingspacertubematlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter packingsafetypinmatl
            {
                get
                {
                    return this.packingsafetypinmatlField;
                }
                set
                {
                    this.packingsafetypinmatlField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter inletsize
            {
                get
                {
                    return this.inletsizeField;
                }
                set
                {
                    this.inletsizeField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter inletrating
            {
                get
                {
                    return this.inletratingField;
                }
                set
                {
                    this.inletratingField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter inletschedule
            {
                get
                {
                    return this.inletscheduleField;
                }
                set
                {
                    this.inletscheduleField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter outletsize
            {
                get
                {
                    return this.outletsizeField;
                }

                set
                {
                    this.outletsizeField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnore()]
            public Parameter outletrating
            {
                get
                {
                    return this.outletratingField;
                }
                set
                {
                    this.outletratingField = value;
                }
            }

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter outletschedule
            {
                get
                {
                    return this.outletscheduleField;
                }
                set
                {
                    this.outletscheduleField = value;
                }
            }

            [System.Xml.Serialization.XmlIgnore()]
            public Parameter outletcontactfinish
            {
                get
                {
                    return this.outletcontactfinishField;
                }
                set
                {
                    this.outletcontactfinishField = value;
                }
            }

            #endregion

            public bool isCustomized()
            {
                return this.valvetype?.IsCustomized() == true
                    || this.valvesize?.IsCustomized() == true
                    || this.constructiontype?.IsCustomized() == true
                    || this.valverating?.IsCustomized() == true
                    || this.bodymatl?.IsCustomized() == true
                    || this.valveends?.IsCustomized() == true
                    || this.bonnettype?.IsCustomized() == true
                    || this.bonnetmatl?.IsCustomized() == true
                    || this.inletcontactfinish?.IsCustomized() == true
                    || this.lubehole?.IsCustomized() == true
                    || this.flowdirection?.IsCustomized() == true
                    || this.leakage?.IsCustomized() == true
                    || this.bonnetflangematl?.IsCustomized() == true
                    || this.bodystudmatl?.IsCustomized() == true
                    || this.bodynutmatl?.IsCustomized() == true
                    || this.bodygasketmatl?.IsCustomized() == true
                    || this.trimtype?.IsCustomized() == true
                    || this.cv?.IsCustomized() == true
                    || this.adjustedcv?.IsCustomized() == true
                    || this.plugtype?.IsCustomized() == true
                    || this.plugmatl?.IsCustomized() == true
                    || this.seatringtype?.IsCustomized() == true
                    || this.seatringmatl?.IsCustomized() == true
                    || this.stemshaftmatl?.IsCustomized() == true
                    || this.retainercagematl?.IsCustomized() == true
                    || this.plugpinmatl?.IsCustomized() == true
                    || this.seatringgasketmatl?.IsCustomized() == true
                    || this.flatconicalspringmatl?.IsCustomized() == true
                    || this.bushingbearingmatl?.IsCustomized() == true
                    || this.sealretainermatl?.IsCustomized() == true
                    || this.metalsealmatl?.IsCustomized() == true
                    || this.balancesealmatl?.IsCustomized() == true
                    || this.packingMatl?.IsCustomized() == true
                    || this.packingfollowermatl?.IsCustomized() == true
                    || this.packingflangematl?.IsCustomized() == true
                    || this.packingflangestudmatl?.IsCustomized() == true
                    || this.packingflangenutmatl?.IsCustomized() == true
                    || this.packingspacermatl?.IsCustomized() == true
                    || this.packingoringmatl?.IsCustomized() == true
                    || this.packingboxringwashermatl?.IsCustomized() == true
                    || this.packingretainingringmatl?.IsCustomized() == true
                    || this.packingspacertubematl?.IsCustomized() == true
                    || this.packingsafetypinmatl?.IsCustomized() == true
                    || this.inletsize?.IsCustomized() == true
                    || this.inletrating?.IsCustomized() == true
                    || this.inletschedule?.IsCustomized() == true
                    || this.outletsize?.IsCustomized() == true
                    || this.outletrating?.IsCustomized() == true
                    || this.outletschedule?.IsCustomized() == true
                    || this.outletcontactfinish?.IsCustomized() == true;
            }

            public Parameter bodyClosureMatl { get; set; }

            public Parameter bodyDrainMatl { get; set; }

            public Parameter bodyFittingMatl { get; set; }

            public Parameter extensionBonnetMatl { get; set; }

            public Parameter extensionBonnetStudMatl { get; set; }

            public Parameter extensionBonnetNutMatl { get; set; }

            public Parameter extensionBonnetPlugMatl { get; set; }

            public Parameter flangeScrewMatl { get; set; }

            public Parameter endFlangeMatl { get; set; }

            public Parameter pinShaftMatl { get; set; }

            public Parameter bonnetScrewMatl { get; set; }

            public Parameter flatWasherMatl { get; set; }

            public Parameter packingDiskSpringMatl { get; set; }

            public Parameter waveSpringMatl { get; set; }

            public Parameter packingWiperSpringMatl { get; set; }

            public Parameter stackMatl { get; set; }

            public Parameter seatSupportRingMatl { get; set; }

            public Parameter metalSeatGasketMatl { get; set; }

            public Parameter backupRingMatl { get; set; }

            public Parameter radialSealMatl { get; set; }

            public Parameter retainerScrewMatl { get; set; }

            public Parameter retainerWasherMatl { get; set; }

            public Parameter pinMatl { get; set; }

            public Parameter noiseTrimMatl { get; set; }

            public Parameter stemSealMatl { get; set; }

            public Parameter bearingRetainerMatl { get; set; }

            public Parameter seatSealMatl { get; set; }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.0.30319.1")]
        [System.SerializableAttribute()]
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd")]
        [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/ValSpeQOrder_Element.xsd", IsNullable = false)]
        public partial class Itp
        {

            private qpitem[] _itp_requirements = new qpitem[0];

            [System.Xml.Serialization.XmlArrayItemAttribute(IsNullable = false)]
            internal qpitem[] Itp_requirements
            {
                get
                {
                    return this._itp_requirements;
                }
                set
                {
                    this._itp_requirements = value;
                }
            }

            internal string itp_type_id;
        }

        public class LockupValve
        {
            public int Number;

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter Model = new Parameter();

            [System.Xml.Serialization.XmlElement(IsNullable = true)]
            public Parameter BodyMaterial = new Parameter();

            public LockupValve() { }

            public LockupValve(IDictionary<string, Parameter> parameters, int number)
            {
                Parameter value;
                Number = number;

                string key = "TransferLockup.iValve" + Number + "BodyMaterial";
                parameters.TryGetValue(key, out value);
                BodyMaterial = value;
                key = "TransferLockup.iValve" + Number + "Model";
                parameters.TryGetValue(key, out value);
                Model = value;
                key = "TransferLockup.sValve" + Number + "Tag";
                parameters.TryGetValue(key, out value);
                Tag = value;
                key = "TransferLockup.iValve" + Number + "Qty";
                parameters.TryGetValue(key, out value);
                Qty = value;
                key = "TransferLockup.fValve" + Number + "SetPress";
                parameters.TryGetValue(key, out value);
                SetPressure = value;
            }

            internal bool isCustomized()
            {
                return this.Model?.IsCustomized() == true
                    || this.BodyMaterial?.IsCustomized() == true;
            }

            public Parameter Tag { get; set; }

            public Parameter Qty { get; set; }

            public Parameter SetPressure { get; set; }
        }

        public class SimpleParameter
        {
            public SimpleParameter()
            {
            }

            public SimpleParameter(int ParamTag, string ParamName, string ParamValue)
            {
                paramtag = ParamTag;
                paramName = ParamName;
                paramValue = ParamValue;
            }

            public int paramtag;
            public string paramName;
            public string paramValue;

            public override string ToString()
            {
                return "Parameter Tag: " + paramtag + Environment.NewLine +
                    "Parameter Name: " + paramName + Environment.NewLine +
                    "Parameter Value: " + paramValue;
            }

            public override bool Equals(object obj)
            {
                if (obj == null)
                {
                    return false;
                }

                if (obj is int)
                {
                    return this.paramtag == (int)obj;
                }

                return base.Equals(obj);
            }
        }
    }
}
