/*
 * Reads a quote database through a VnxDb instance and builds the order and order-line objects that
 * describe it. ReadOrderLine first loads the configuration parameters for the requested lines into
 * parameterDict. It then fills a ValSpeQOrderLine from CO_LINE and CONFIG rows, tags,
 * configuration, ITP requirements, the revision index and factory notes. GetProductModel and
 * ReadItp read that shared dictionary, so they depend on ReadOrderLine having filled it first.
 * ReadValSpeQOrder builds the order header from addresses, salespeople and the CO table, and reads
 * a version property by opening the file at vnxFilePath directly through DAO.
 */
using System;
using System.IO;
using System.Data;
using System.Linq;
using DAO;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace QuoteToXml.ValSpeQ
{
    /// <summary>
    /// The VnxDb created by either constructor belongs to this reader and is released by Dispose.
    /// </summary>
    public class QuoteReader : IQuoteLineReader, IDisposable
    {
        /// <summary>
        /// Configuration parameters keyed by parameter name. ReadOrderLine replaces the whole
        /// dictionary on every call, and GetProductModel, ReadItp and the Tags and Configuration
        /// objects built in ReadOrderLine all read its current contents.
        /// </summary>
        private IDictionary<string, Parameter> parameterDict = new Dictionary<string, Parameter>();
        /// <summary>
        /// The quote database that every query except the version read runs against; Dispose sets
        /// it to null.
        /// </summary>
        private QuoteToXml.Db.VnxDb quote;
        /// <summary>
        /// Default constructor
        /// </summary>
        public QuoteReader()
        {
            // Builds a VnxDb without a path; the vnxFilePath setter can supply one later, and
            // ReadValSpeQVersion needs it because it opens the file by that path.
            quote = new QuoteToXml.Db.VnxDb();
        }
        /// <summary>
        /// Overloaded constructor
        /// </summary>
        /// <param name="vnxFilePath"></param>
        public QuoteReader(String vnxFilePath)
        {
            // Both checks run before any VnxDb is created, so a bad path throws from the
            // constructor and no reader is returned.
            if (string.IsNullOrEmpty(vnxFilePath))
            {
                throw new ArgumentException("File path argument is null or empty");
            }
            else if (!File.Exists(vnxFilePath))
            {
                throw new ArgumentException("File path argument does not exist.");
            }
            quote = new QuoteToXml.Db.VnxDb(vnxFilePath);
        }
        /// <summary>
        /// vnxFilePath Property
        /// </summary>
        public String vnxFilePath
        {
            get
            {
                // Returns the database's QuoteIdentifier as text, which ReadValSpeQVersion passes
                // to DAO as the file path to open.
                return quote.QuoteIdentifier.ToString();
            }
            set
            {
                // Same checks as the path constructor; when either throws, QuoteIdentifier keeps
                // its previous value.
                if (string.IsNullOrEmpty(value))
                {
                    throw new ArgumentException("File path argument is null or empty");
                }
                else if (!File.Exists(value))
                {
                    throw new ArgumentException("File path argument does not exist.");
                }
                else
                {
                    quote.QuoteIdentifier = value;
                }
            }
        }
        /// <summary>
        /// This method reads all the Order-line from quote
        /// </summary>
        /// <param name="lineNumbers">Line numbers, separated by commas</param>
        public ValSpeQOrderLine ReadOrderLine(string lineNumbers)
        {
            // Null or empty input throws an ArgumentException that carries no message.
            if (string.IsNullOrEmpty(lineNumbers))
            {
                throw new ArgumentException();
            }
            // The list is spliced into IN (...) clauses below, so only digits, commas, spaces and
            // minus signs are accepted; for example "3, 7" passes and "3;7" throws.
            if (!IsNumericList(lineNumbers))
            {
                throw new ArgumentException("Line number list contains invalid characters.");
            }
            // The factory-note reader is given the same VnxDb, so it reads from the same quote
            // file.
            IFactoryNoteReader factoryNoteReader = new FactoryNoteReader(quote);
            // parameterDict is replaced next with the parameters of the requested lines. When none
            // come back, the CO_LINE, tag, configuration, ITP and revision steps are all skipped,
            // and only factory notes are added to this otherwise unfilled object.
            ValSpeQOrderLine obj = new ValSpeQOrderLine();
            //Read all paramvalue, paramname and lineno from CONFIG
            parameterDict = quote.ReadParameters(lineNumbers);

            //To check if parameter table contains any rows.
            if (parameterDict.Count > 0)
            {
                // Each CO_LINE row is joined to a CONFIG row of the same line: its
                // Parameters.ItemData.sItem value, or, when PRODUCT is 2, its ServiceLevel.sItem
                // value. A PRODUCT 2 line that has both parameters yields two rows. The joined
                // PARAMVALUE becomes the item number.
                String sqlStatement = "Select CO_LINE.LINE_NO, CO_LINE.PRODUCT, CO_LINE.QTY, CO_LINE.REQUESTED_DATE, CO_LINE.LIST_PRICE, CO_LINE.CONS_NET_MULT, CO_LINE.NETADDERS, CO_LINE.CONS_NET_PRICE, CO_LINE.DISCOUNT_PERCENT, CO_LINE.CURP_PRICE, CO_LINE.CONFIG_STATUS, CO_LINE.DESCRIPTION, CO_LINE.PRODUCT, CO_LINE.CONFIG_VERSION, CO_LINE.SIZEOCX_VERSION, CO_LINE.SIZEDB_VERSION, CO_LINE.PRICEOCX_VERSION, CO_LINE.PRICEDB_VERSION, CO_LINE.GULI, CO_LINE.CHAR4, CO_LINE.CURP_DISCOUNT, CONFIG.PARAMVALUE From CO_LINE, CONFIG where CO_LINE.LINE_NO In (" + lineNumbers + ") "
                                    // since service level isn't saved in Config DB like other config params we'll need a special where clause to get it
                                    + " AND ((CONFIG.PARAMNAME='Parameters.ItemData.sItem"
                                    + "' AND CO_LINE.LINE_NO = CONFIG.LINE) "
                                    + " OR (CONFIG.PARAMNAME='ServiceLevel.sItem'"
                                    + " AND CO_LINE.LINE_NO = CONFIG.LINE"
                                    + " AND CO_LINE.PRODUCT= 2))"

                                    + " Order by CO_LINE.GULI;";

                DataTable dt = quote.GetTable(sqlStatement);
                // Stays None when the query returns no rows, and the Configuration below is then
                // built with None.
                ProductType productType = ProductType.None;
                // Every row overwrites the same obj. With several line numbers, the values
                // from the last row by GULI order win, and productType comes from that row too.
                foreach (DataRow dr in dt.Rows)
                {
                    // DBNull turns into "" through ToString, so a null or empty column leaves the
                    // field at its current value. Non-empty text must parse, or Convert throws
                    // FormatException; the same holds for each numeric column below.
                    var lineNumber = dr["LINE_NO"].ToString();
                    if (lineNumber != "")
                    { obj.linenumber = Convert.ToInt32(lineNumber); }

                    var quantity = dr["QTY"].ToString();
                    if (quantity != "")
                    { obj.qty = Convert.ToInt32(quantity); }

                    var requiredDate = dr["REQUESTED_DATE"].ToString();
                    if (requiredDate != "")
                    { obj.requireddate = Convert.ToDateTime(requiredDate); }

                    var listPrice = dr["LIST_PRICE"].ToString();
                    if (listPrice != "")
                    { obj.listprice = Convert.ToDouble(listPrice); }

                    var consNetMult = dr["CONS_NET_MULT"].ToString();
                    if (consNetMult != "")
                    { obj.consnetmult = Convert.ToDouble(consNetMult); }

                    var netAdders = dr["NETADDERS"].ToString();
                    if (netAdders != "")
                    { obj.netadders = Convert.ToDouble(netAdders); }

                    var consNetPrice = dr["CONS_NET_PRICE"].ToString();
                    if (consNetPrice != "")
                    { obj.consnetprice = Convert.ToDouble(consNetPrice); }

                    var discpct = dr["DISCOUNT_PERCENT"].ToString();
                    if (discpct != "")
                    { obj.discpct = Convert.ToDouble(discpct); }

                    var netPrice = dr["CURP_PRICE"].ToString();
                    if (netPrice != "")
                    { obj.netprice = Convert.ToDouble(netPrice); }

                    // The text columns are trimmed and assigned even when empty, so every row
                    // resets them rather than keeping earlier values.
                    obj.uniqueid = dr["GULI"].ToString().Trim();

                    obj.description = dr["DESCRIPTION"].ToString().Trim();

                    obj.configversion = dr["CONFIG_VERSION"].ToString().Trim();

                    obj.sizingdbversion = dr["SIZEDB_VERSION"].ToString().Trim();

                    obj.sizingocxversion = dr["SIZEOCX_VERSION"].ToString().Trim();

                    obj.pricingdbversion = dr["PRICEDB_VERSION"].ToString().Trim();

                    obj.pricingocxversion = dr["PRICEOCX_VERSION"].ToString().Trim();

                    // True when CHAR4 holds a 0 anywhere; for example "10" gives true and "1"
                    // gives false.
                    obj.isvalidated = dr["CHAR4"].ToString().Trim().Contains('0');

                    // Item number from the joined CONFIG row, which is the service-level item when
                    // that branch of the join matched.
                    obj.itemNumber = dr["PARAMVALUE"].ToString().Trim();

                    double curpDiscount;
                    // TryParse keeps the previous curpdiscount when the text is empty or not a
                    // number, where the Convert calls above would throw.
                    if (Double.TryParse(dr["CURP_DISCOUNT"].ToString().Trim(), out curpDiscount))
                    { obj.curpdiscount = curpDiscount; }
                    obj.rootattr = "prodline";

                    // PRODUCT is cast straight to ProductType. A null PRODUCT makes
                    // Convert.ToInt32 throw InvalidCastException, and a number with no matching
                    // case in GetProductModel gives an empty model.
                    int prodLineNumber = Convert.ToInt32(dr["PRODUCT"]);
                    productType = (ProductType)prodLineNumber;
                    // GetProductModel reads parameterDict, which was filled for these line numbers
                    // before the loop.
                    obj.model = GetProductModel(productType);
                }
                //Get Tags Info
                obj.Tags = new Tags(lineNumbers, parameterDict);

                //Tag Assembly 
                List<Assembly> assemblyList = new List<Assembly>();
                Assembly assembly;
                // Only TAG rows with CO_SEQ 0 are read, from all requested lines together, in
                // TAG_NUM order; each row becomes one Assembly.
                sqlStatement = "Select TAG_NUM, SERIAL_NUM, CHAR2 from TAG WHERE  LINE_NO in (" + lineNumbers + ") AND CO_SEQ = 0  ORDER BY TAG_NUM ASC";
                DataTable tblTags = quote.GetTable(sqlStatement);
                foreach (DataRow dr in tblTags.Rows)
                {
                    assembly = new Assembly();
                    assembly.tagseqno = dr["TAG_NUM"].ToString();
                    assembly.description = dr["SERIAL_NUM"].ToString();
                    assembly.SAPLineNumber = dr["CHAR2"].ToString();
                    assemblyList.Add(assembly);
                }
                // Overwrites the assembly field of the Tags object that was built from lineNumbers
                // and parameterDict.
                obj.Tags.assembly = assemblyList.ToArray();


                //Read Configuration Details
                obj.configuration = new Configuration(productType, parameterDict);

                //Read ITP REquirements
                var itpInfo = ReadItp();
                // ReadItp assigns Itp_requirements only when the QualityPlans.sITP parameter
                // exists and an ITP_ID is found; otherwise these copy whatever a new Itp object
                // holds.
                obj.configuration.standard.ItpRequirements = itpInfo.Itp_requirements;
                obj.configuration.standard.itp_type_id = itpInfo.itp_type_id;

                //Revision index
                obj.revisionindex = GetRevision(obj.linenumber.ToString());
            }

            //Factory Notes
            List<FactoryNote> factoryNoteList = factoryNoteReader.ReadFactoryNotes(obj.linenumber.ToString());
            // Factory notes, like the revision index above, use obj.linenumber, which is the
            // LINE_NO of the last CO_LINE row read. With several requested lines, only that line's
            // notes and revision are used, and each note is stored as its ToString text.
            List<String> fnList = factoryNoteList.ConvertAll(x => x.ToString());
            obj.FactoryNotes = fnList.ToArray();

            return obj;
        }
        /// <summary>
        /// Method to read order details from .vxg file and populate object
        /// </summary>
        /// <returns></returns>
        public ValSpeQOrder ReadValSpeQOrder()
        {
            ValSpeQOrder obj = new ValSpeQOrder();
            // Parts are read in this order: order header, file timestamps, then the version
            // property from the file at vnxFilePath. The schema version is always the fixed text
            // 1.1.
            obj.order = ReadOrder();
            obj.schemaversion = "1.1";
            obj.xmlgenfiledata = ReadXmlGenFileData();
            obj.valspeqversion = ReadValSpeQVersion();
            return obj;
        }
        /// <summary>
        /// Method to read the version property from the .vxg file
        /// </summary>
        /// <returns></returns>
        private String ReadValSpeQVersion()
        {

            // The version lives in the user-defined properties of the Databases container, so it
            // is read through a separate DAO connection to the file at vnxFilePath rather than
            // through VnxDb.
            DBEngine dbEngine = new DBEngineClass();
            DAO.Database database = dbEngine.OpenDatabase(vnxFilePath, Type.Missing, Type.Missing, Type.Missing);
            // Stays empty when the UserDefined document has no property named Version.
            String version = "";
            DAO.Container dbContainer = database.Containers["Databases"];
            if (dbContainer != null)
            {
                foreach (DAO.Property property in dbContainer.Documents["UserDefined"].Properties)
                {
                    if (property.Name == "Version")
                    {
                        version = property.Value.ToString();
                    }
                }
            }
            // Closes this second connection; the VnxDb connection held in quote stays open.
            database.Close();
            return version;
        }
        /// <summary>
        /// Method to read Line Numbers from Config table and returns the Line Number object
        /// </summary>
        /// <returns></returns>
        public List<int> GetLineNumbers()
        {
            List<int> lineNumbers = new List<int>();

            // GROUP BY collapses CONFIG's many parameter rows per line into one row per line
            // number.
            String query = "SELECT CONFIG.LINE FROM CONFIG GROUP BY CONFIG.LINE;";
            DataTable tblLineNumber = quote.GetTable(query);
            foreach (DataRow dr in tblLineNumber.Rows)
            {
                // A null LINE gives "", which makes Convert.ToInt32 throw FormatException.
                int lineNumber = Convert.ToInt32(dr["LINE"].ToString());
                lineNumbers.Add(lineNumber);
            }
            return lineNumbers;
        }
        /// <summary>
        /// To read Revision Index
        /// </summary>
        /// <param name="lineno"></param>
        /// <returns></returns>
        public String GetRevision(string lineno)
        {
            // Guards the value spliced into the query below; ReadOrderLine passes the line number
            // of its last CO_LINE row.
            if (!IsNumericList(lineno))
            {
                throw new ArgumentException("Line number contains invalid characters.");
            }
            string index = "";
            // MAX returns one row even when the line has no revisions. Its NULL value turns into
            // "" through ToString, so such a line yields an empty index.
            string query = "SELECT MAX(CO_LINE_REV_HEADER.REV_INDEX) AS REV_INDEX FROM CO_LINE_REV_HEADER where CO_LINE_REV_HEADER.LINE = " + lineno + ";";


            DataTable tblLineNumber = quote.GetTable(query);
            foreach (DataRow dr in tblLineNumber.Rows)
            {
                index = dr["REV_INDEX"].ToString();
            }
            return index;
        }
        public void Dispose()
        {
            // Runs the shared cleanup with disposing true, then tells the GC that no finalizer
            // work remains.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        /// <summary>
        /// Method to read order details from .vxg file and populate object
        /// </summary>
        /// <returns></returns>
        private Order ReadOrder()
        {
            Order obj = new Order();

            //BILL
            String query = "SELECT NAME,ADDRESS1,ADDRESS2,ADDRESS3,ADDRESS4,CITY,STATE,ZIP, COUNTRY,CONTACT,PHONE_NO,FAX_NO,EMAIL FROM ADDRESSES WHERE CUST_SEQ=1";
            // The three ADDRESSES queries differ only in CUST_SEQ: 1 gives the bill-to, 2 the
            // ship-to and 3 the end-user customer, as the assignments below show.
            DataTable tblBill = quote.GetTable(query);
            Customer billToCustomer = ReadCustomer(tblBill);

            //Ship
            query = "SELECT NAME,ADDRESS1,ADDRESS2,ADDRESS3,ADDRESS4,CITY,STATE,ZIP, COUNTRY,CONTACT,PHONE_NO,FAX_NO,EMAIL FROM ADDRESSES WHERE CUST_SEQ=2";
            Customer shipToCustomer = ReadCustomer(quote.GetTable(query));

            //END USER
            query = "SELECT NAME,ADDRESS1,ADDRESS2,ADDRESS3,ADDRESS4,CITY,STATE,ZIP, COUNTRY,CONTACT,PHONE_NO,FAX_NO,EMAIL FROM ADDRESSES WHERE CUST_SEQ=3";
            Customer endUserCustomer = ReadCustomer(quote.GetTable(query));

            obj.billtocustomer = billToCustomer;
            obj.shiptocustomer = shipToCustomer;
            obj.endusercustomer = endUserCustomer;
            // Salespeople are read from CO separately from the header fields below.
            obj.SalesPersons = ReadSalesPeople().ToArray();

            // Every CO row overwrites the same fields, so with more than one row the last one
            // wins. quoteNumber is set from CHAR4 twice, through the QUOTE_NUM alias and directly,
            // to the same value.
            query = "SELECT CHAR1, CUST_PO, CURR, FACILITYID, GUQI, CHAR4 AS QUOTE_NUM, CHAR2 AS END_USER, CHAR3 AS END_USER_LOCATION , CUSTOMER, CUST_PO_REV, CONTRACT_NO, CONTRACT_NO_REV , SERIALPLATE_LANG1_ID, SERIALPLATE_LANG2_ID, CHAR4, INTE2  FROM CO";
            tblBill = quote.GetTable(query);
            foreach (DataRow dr in tblBill.Rows)
            {
                obj.projectname = dr["CHAR1"]
                .ToString().Trim();

                obj.ponumber = dr["CUST_PO"]
                 .ToString().Trim();

                obj.currencycode = dr["CURR"]
                .ToString().Trim();
                // FACILITYID must hold an integer; null, empty or other text makes Convert.ToInt32
                // throw FormatException.
                obj.facility = Convert.ToInt32(dr["FACILITYID"].ToString());

                obj.uniqueid = dr["GUQI"]
                .ToString().Trim();
                obj.customerName = dr["CUSTOMER"].ToString().Trim();
                obj.quoteNumber = dr["QUOTE_NUM"]
                .ToString().Trim();
                obj.endUser = dr["END_USER"].ToString().Trim();
                obj.endUserLocation = dr["END_USER_LOCATION"].ToString().Trim();
                obj.poRev = dr["CUST_PO_REV"].ToString().Trim();
                obj.rfqNum = dr["CONTRACT_NO"].ToString().Trim();
                obj.rfqNumRev = dr["CONTRACT_NO_REV"].ToString().Trim();
                int langId;
                // Language ids are optional: empty or non-numeric text leaves nameplatelanguage1
                // and nameplatelanguage2 at their previous values.
                if (int.TryParse(dr["SERIALPLATE_LANG1_ID"].ToString().Trim(), out langId))
                {
                    obj.nameplatelanguage1 = langId;
                }
                if (int.TryParse(dr["SERIALPLATE_LANG2_ID"].ToString().Trim(), out langId))
                {
                    obj.nameplatelanguage2 = langId;
                }

                obj.quoteNumber = dr["CHAR4"].ToString().Trim();
                // sapsalesorder keeps INTE2 as trimmed text, with no number conversion.
                obj.sapsalesorder = dr["INTE2"].ToString().Trim();
            }
            return obj;
        }

        private XmlFileData ReadXmlGenFileData()
        {
            XmlFileData obj = new XmlFileData();
            // One UtcNow reading feeds both fields, so the date and time parts come from the same
            // instant.
            DateTime now = System.DateTime.UtcNow;
            obj.createdate = now;
            obj.createtime = now;
            return obj;
        }

        /// <summary>
        /// Copies the address columns of the given table into one Customer. With no rows it returns
        /// an empty Customer, and with several rows the last one wins. Values are not trimmed,
        /// unlike the order fields.
        /// </summary>
        private Customer ReadCustomer(DataTable CustomerTable)
        {
            Customer obj = new Customer();
            foreach (DataRow dr in CustomerTable.Rows)
            {
                obj.name = dr["NAME"].ToString();
                obj.address1 = dr["ADDRESS1"].ToString();
                obj.address2 = dr["ADDRESS2"].ToString();
                obj.address3 = dr["ADDRESS3"].ToString();
                obj.address4 = dr["ADDRESS4"].ToString();
                obj.city = dr["CITY"].ToString();
                obj.stateprovince = dr["STATE"].ToString();
                obj.postalcode = dr["ZIP"].ToString();
                obj.country = dr["COUNTRY"].ToString();
                obj.contactname = dr["CONTACT"].ToString();
                obj.contactphone = dr["PHONE_NO"].ToString();
                obj.contactfax = dr["FAX_NO"].ToString();
                obj.contactemail = dr["EMAIL"].ToString();
            }
            return obj;
        }
        /// <summary>
        /// To Read Salespeople Information from quote
        /// </summary>
        /// <returns></returns>
        private List<SalesPerson> ReadSalesPeople()
        {
            // Slot 1 columns carry no suffix (SALESPERSON, SALES_CREDIT) while slots 2 to 5 end in
            // their number; both loops below mirror this through endStr.
            string query = "SELECT SALESPERSON, SALESPERSON2, SALESPERSON3, SALESPERSON4, SALESPERSON5, SALES_CREDIT, SALES_CREDIT2, SALES_CREDIT3, SALES_CREDIT4, SALES_CREDIT5 FROM CO ";

            // Number of salesperson slots on a CO row; it must match the five column pairs in the
            // SELECT list.
            int loopCount = 5;

            // build where clause so query doesn't pull empty db fields
            string whereClauseCount = "";
            for (int i = 1; i <= loopCount; i++)
            {
                string endStr = i.ToString();
                if (i == 1) { endStr = ""; }

                // The conditions are joined with OR, so a CO row is returned when any name is
                // filled.
                whereClauseCount += "(SALESPERSON" + endStr + " IS NOT NULL AND SALESPERSON" + endStr + " <> '') OR ";
            }
            // This strips the trailing " OR " (4 characters). For example, "...(SALESPERSON5 IS
            // NOT NULL AND SALESPERSON5 <> '') OR " becomes "WHERE ...(SALESPERSON5 IS NOT NULL
            // AND SALESPERSON5 <> '');".
            whereClauseCount = "WHERE " + whereClauseCount.Remove(whereClauseCount.Length - (" OR ").Length) + ";";

            query += whereClauseCount;

            DataTable tblSalesPerson = quote.GetTable(query);
            List<SalesPerson> spList = new List<SalesPerson>();
            foreach (DataRow dr in tblSalesPerson.Rows)
            {
                // Each returned row yields one SalesPerson entry for every slot whose name is set,
                // with seqnbr set to the slot number.
                for (int i = 1; i <= loopCount; i++)
                {
                    SalesPerson sp = new SalesPerson();

                    string endStr = i.ToString();
                    if (i == 1) { endStr = ""; }

                    sp.name = dr["SALESPERSON" + endStr].ToString().Trim();
                    if (sp.name == "") { continue; }
                    sp.seqnbr = i;
                    // A slot with a name must have a numeric SALES_CREDIT, or Convert.ToInt32
                    // throws. For example, a name in SALESPERSON3 with SALES_CREDIT3 = "40" gives
                    // seqnbr 3 and creditpct 40, and empty slots 1, 2, 4 and 5 add nothing.
                    sp.creditpct = Convert.ToInt32(dr["SALES_CREDIT" + endStr].ToString().Trim());
                    spList.Add(sp);
                }
            }
            return spList;
        }
        private qpitem[] ReadQPCleanings()
        {
            List<qpitem> cleaningList = new List<qpitem>();

            return cleaningList.ToArray();
        }

        /// <summary>
        /// Read Product Model 
        /// </summary>
        /// <param name="productTypeId"></param>
        /// <returns></returns>
        private string GetProductModel(ProductType productTypeId)
        {
            // Each product type reads one model parameter from parameterDict. A missing key,
            // ProductType.None, or any value without a case leaves the result empty.
            var productModel = "";
            switch (productTypeId)
            {
                case ProductType.Actuator:
                    String key1 = "Parameters.Sizing.ValveActuator.ValveSelection.Actuator.sModel";
                    if (parameterDict.ContainsKey(key1))
                        productModel = parameterDict[key1].paramValue;
                    break;
                case ProductType.Airset:
                    String key2 = "Parameters.Configuration.Accessories.Airset.sAirset";
                    if (parameterDict.ContainsKey(key2))
                        productModel = parameterDict[key2].paramValue;
                    break;
                case ProductType.Booster:
                    String key3 = "Parameters.Configuration.Accessories.Booster.sModel";
                    if (parameterDict.ContainsKey(key3))
                        productModel = parameterDict[key3].paramValue;
                    break;
                case ProductType.ControlValve:
                    String key4 = "Parameters.Sizing.ValveActuator.ValveSelection.sModelNum";
                    if (parameterDict.ContainsKey(key4))
                        productModel = parameterDict[key4].paramValue;
                    break;
                case ProductType.Level:
                    String key5 = "ServiceLevel.sModel";
                    if (parameterDict.ContainsKey(key5))
                        productModel = parameterDict[key5].paramValue;
                    break;
                case ProductType.Positioner:
                    String key6 = "Parameters.Configuration.Accessories.Positioner.sModel";
                    if (parameterDict.ContainsKey(key6))
                        productModel = parameterDict[key6].paramValue;
                    break;
                // Regulator reads the same model key as ControlValve.
                case ProductType.Regulator:
                    String key7 = "Parameters.Sizing.ValveActuator.ValveSelection.sModelNum";
                    if (parameterDict.ContainsKey(key7))
                        productModel = parameterDict[key7].paramValue;
                    break;
                case ProductType.Solenoid:
                    String key8 = "Parameters.Configuration.Accessories.Solenoid.sModel";
                    if (parameterDict.ContainsKey(key8))
                        productModel = parameterDict[key8].paramValue;
                    break;
                case ProductType.Switch:
                    String key9 = "Parameters.Configuration.Accessories.Switch.sModel";
                    if (parameterDict.ContainsKey(key9))
                        productModel = parameterDict[key9].paramValue;
                    break;
                case ProductType.Transducer:
                    String key10 = "Parameters.Configuration.Accessories.Trandsucer.sModel";
                    if (parameterDict.ContainsKey(key10))
                        productModel = parameterDict[key10].paramValue;
                    break;
                case ProductType.WirelessAdaptor:
                    String key11 = "WirelessAdaptor.sModel";
                    if (parameterDict.ContainsKey(key11))
                        productModel = parameterDict[key11].paramValue;
                    break;
            }
            return productModel;
        }
        /// <summary>
        /// Reads the ITP parameter and get information from ITP tables
        /// </summary>
        /// <returns></returns>
        private Itp ReadItp()
        {
            // Itp_requirements is assigned only when QualityPlans.sITP exists and a non-empty
            // ITP_ID is found; otherwise this Itp is returned as constructed.
            Itp obj = new Itp();
            if (parameterDict.ContainsKey("QualityPlans.sITP"))
            {
                string ITP_Designation = parameterDict["QualityPlans.sITP"].paramValue;

                // Single quotes in the designation are doubled so that the value stays one SQL
                // string literal.
                string query = "select ITP_ID,ITP_TYPE_ID from QUOTE_ITP_HEADER where ITP_DESIGNATION = '" + ITP_Designation.Replace("'", "''") + "';";
                DataTable tblITPDetails = quote.GetTable(query);
                // A designation may match at most one header row. Zero rows leave itp_type_id
                // unset and ITP_Id empty, so the option lookup is skipped.
                if (tblITPDetails.Rows.Count > 1)
                {
                    throw new Exception("ITP designation " + ITP_Designation + " has more than one itp type id");
                }
                var ITP_Id = "";
                foreach (DataRow dr in tblITPDetails.Rows)
                {
                    obj.itp_type_id = dr["ITP_TYPE_ID"].ToString();
                    if (!String.IsNullOrEmpty(dr["ITP_ID"].ToString()))
                    {
                        ITP_Id = dr["ITP_ID"].ToString();
                    }
                }

                //Get  rows from  QUOTE_ITP_OPTIONWH where ITP_ID=ITP_ID
                if (!String.IsNullOrEmpty(ITP_Id))
                {
                    // Joins the options that got a WHR value with commas for the IN (...) list of
                    // the requirement query.
                    DelimitedStringBuilder<qpitem> sb = new DelimitedStringBuilder<qpitem>();
                    sb.Delimiter = ",";
                    // ITP_Id is spliced without quotes, so SQL compares it as a number.
                    query = "select ITP_OPTION_ID,ITP_ORG1_WH,ITP_ORG2_WH,ITP_ORG3_WH from QUOTE_ITP_OPTIONWH " +
                        " where ITP_ID = " + ITP_Id + " and ITP_OPTION_ID is not NULL;";
                    DataTable tblItpOptions = quote.GetTable(query);

                    List<qpitem> itpOptions = new List<qpitem>();

                    if (tblItpOptions.Rows.Count > 0)
                    {
                        foreach (DataRow dr in tblItpOptions.Rows)
                        {
                            qpitem itpOption = new qpitem();
                            itpOption.ItpOptionId = dr["ITP_OPTION_ID"].ToString();
                            // The three organization flags are concatenated; for example "R", ""
                            // and "H" give "RH".
                            string whr = dr["ITP_ORG1_WH"].ToString();
                            whr += dr["ITP_ORG2_WH"].ToString();
                            whr += dr["ITP_ORG3_WH"].ToString();

                            if (!String.IsNullOrEmpty(whr))
                            {
                                // The assignments run in rising priority, so W beats H and H beats
                                // R. "RH" gives HOLD, "RHW" gives WITNESS, and text with none of
                                // these letters leaves WHR unchanged.
                                itpOption.WHR = whr.Contains("R") ? "REVIEW" : itpOption.WHR;
                                itpOption.WHR = whr.Contains("H") ? "HOLD" : itpOption.WHR;
                                itpOption.WHR = whr.Contains("W") ? "WITNESS" : itpOption.WHR;
                            }
                            itpOptions.Add(itpOption);
                        }
                    }

                    // Only options with a WHR value are looked up for requirements, but every
                    // option, with or without WHR, ends up in Itp_requirements.
                    var filtered = itpOptions.Where(x => !String.IsNullOrEmpty(x.WHR));
                    if (filtered.Count() > 0)
                    {
                        var option_ids = sb.ToDelimitedString(filtered);

                        // Requirements come from the product database, not the quote file.
                        // LANGUAGE_ID 1 is fixed for both the requirement and the type text, and
                        // the type filter uses the itp_type_id from the header row.
                        query = "SELECT [ITP_DEFAULT_L].ITP_OPTION_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT FROM ((ITP_DEFAULT_L INNER JOIN ITP_OPTION_M " +
                                " ON ITP_DEFAULT_L.ITP_OPTION_ID = ITP_OPTION_M.ITP_OPTION_ID) INNER JOIN ITP_REQUIREMENT_LNG " +
                                " ON ITP_OPTION_M.ITP_REQUIREMENT_ID = ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID) INNER JOIN ITP_TYPE_LNG " +
                                "ON ITP_DEFAULT_L.ITP_TYPE_ID = ITP_TYPE_LNG.ITP_TYPE_ID " +

                                " where [ITP_DEFAULT_L].ITP_OPTION_ID in (" + option_ids + ") and ITP_TYPE_LNG.ITP_TYPE_ID in (" + obj.itp_type_id + ") " +
                                " and ITP_REQUIREMENT_LNG.LANGUAGE_ID = 1 and ITP_TYPE_LNG.LANGUAGE_ID = 1 " +
                                " group by [ITP_DEFAULT_L].ITP_OPTION_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT_ID, ITP_REQUIREMENT_LNG.ITP_REQUIREMENT;";

                        QuoteToXml.Db.ProductDb productDb = new QuoteToXml.Db.ProductDb();
                        // The connection is opened explicitly before GetTable and disposed when
                        // the using block ends.
                        using (productDb.DbConnection)
                        {
                            productDb.DbConnection.Open();
                            DataTable tblRequirements = productDb.GetTable(query);

                            foreach (DataRow dr in tblRequirements.Rows)
                            {
                                // get corresponding itp option
                                qpitem option = itpOptions.Find(x => x.ItpOptionId.Equals(dr["ITP_OPTION_ID"].ToString()));
                                // The requirement fields are set on the option object held in
                                // itpOptions, which is matched by ItpOptionId text, so the array
                                // built below carries them. When several rows share an option id,
                                // the last non-empty values win.
                                if (!String.IsNullOrEmpty(dr["ITP_REQUIREMENT_ID"].ToString()))
                                {
                                    option.RequirementId = dr["ITP_REQUIREMENT_ID"].ToString();
                                }
                                if (!String.IsNullOrEmpty(dr["ITP_REQUIREMENT"].ToString()))
                                {
                                    option.Requirement = dr["ITP_REQUIREMENT"].ToString();
                                }
                            }
                        }
                    }
                    obj.Itp_requirements = itpOptions.ToArray();
                }
            }
            return obj;
        }

        /// <summary>
        /// Checks that a value only holds digits, commas, spaces and minus signs
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool IsNumericList(string value)
        {
            // Null counts as valid here, and an empty string also passes because All is true when
            // there are no characters; ReadOrderLine rejects both before calling this.
            return value == null || value.All(c => (c >= '0' && c <= '9') || c == ',' || c == ' ' || c == '-');
        }

        /// <summary>
        /// dispose method
        /// </summary>
        /// <param name="disposing"></param>
        protected virtual void Dispose(bool disposing)
        {
            // With disposing true the VnxDb is released and dropped. The dictionary is cleared and
            // dropped in either case, so the reader can't be used afterwards.
            if (disposing)
            {

                quote.Dispose();
                quote = null;
            }
            parameterDict.Clear();
            parameterDict = null;
        }
    }
}
