/*
 * Translates the options of a configured valve into ERP characteristic names and values by
 * querying an Access (Jet) database over OLE DB. The constructor opens one connection, whose file
 * path is read from the registry, and keeps it for the object's life. Each lookup runs a query
 * through GetTable on that connection. Most return the first row's value, or an empty string or
 * fixed default when an input is missing or no row matches. MapConfig is table-driven: one query
 * lists the characteristics for a product line, and MapRow and CreateCommand build a second query
 * from the table and column names stored in each row. Lookups filtered by ERP system read the ERP
 * property, so it must hold the intended system before they run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using QuoteToXml.ValSpeQ;
using System.Collections;
using System.Xml.Serialization;
using System.Linq;

namespace QuoteToXml.Db
{
    /// <summary>
    /// Constructed for the purpose of mapping the parameters of a specific valve that has been configured in ValSpeQ to the SPECLIB characteristics.  These mappings can
    /// be found in the mdb files and are constantly changing.
    /// </summary>
    internal class MappingDb : Database
    {       
        /// <summary>
        /// Created empty in the constructor and cleared at the start of each MapConfig call.
        /// </summary>
        private IDictionary<string, DbLocation> charValueMap;

        /// <summary>
        /// Return a single VALVEMOTION_ID
        /// </summary>
        /// <param name="ValveModel"></param>
        /// <returns></returns>
        public string GetValveMotion(string ValveModel)
        {
            // Stays empty when no model is given or no row matches, so callers get "" rather than
            // null.
            string ValveMotion = "";
            if (!string.IsNullOrEmpty(ValveModel))
            {
                // With a single bound value, "in (@p0)" selects the same rows as an equality test
                // on VALVE_MODEL_ID.
                string sCmd = "SELECT MOTION_ID from VALVEMODEL_M  where VALVE_MODEL_ID in (@p0)";

                DataTable table = GetTable(BuildCommand(sCmd, ValveModel));
                if (table.Rows.Count > 0)
                {
                    // Only the first row is read; any further rows for the same model are ignored.
                    ValveMotion = table.Rows[0]["MOTION_ID"].ToString();
                }
            }

            return ValveMotion;
        }

        /// <summary>
        /// Creates a command for the given text and binds the values, in order, to its parameters.
        /// </summary>
        private IDbCommand BuildCommand(string commandText, params string[] values)
        {
            // The command comes from the shared connection opened in the constructor, so it runs
            // against the same database file as every other lookup.
            IDbCommand command = DbConnection.CreateCommand();
            command.CommandText = commandText;
            // Values are bound in array order as @p0, @p1 and so on. OLE DB binds parameters by
            // position, not by name, so callers must pass values in the order their placeholders
            // appear in the text. For example, BuildCommand(text, "4", "5") binds "4" to the first
            // placeholder and "5" to the second.
            for (int i = 0; i < values.Length; i++)
            {
                IDbDataParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                // A null value is sent as a database null rather than an unset value. A condition
                // such as "in (@p0)" then matches no row, and the caller falls through to its
                // empty result.
                parameter.Value = (object)values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Collects the provider, user, data source and mode entries that the constructor joins
        /// into one connection string.
        /// </summary>
        protected DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
        internal MappingDb()
        {
            // Must exist before MapConfig runs, because that method clears it first.
            charValueMap = new Dictionary<string, DbLocation>();
            
            // The connection is created through the OLE DB provider factory, so every command
            // built later is an OLE DB command with positional parameters.
            this.DbConnection = DbProviderFactories.GetFactory("System.Data.OleDb").CreateConnection();
            
            this.builder["Provider"] = "Microsoft.Jet.OLEDB.4.0";
            this.builder["User ID"] = "Admin";
            this.builder["Jet OLEDB:Database Password"] = "DATABASE_PASSWORD_PLACEHOLDER";
            // The database folder comes from the DataPath value under
            // HKLM\SOFTWARE\DORVOZO\ValSpeQ\Paths. The file name ERP_DB.mdb is appended to it.
            Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
            // Each OpenSubKey call returns null when the key is absent. If any key in this chain
            // or the DataPath value is missing, the next member access throws and the constructor
            // fails before any connection is opened.
            Microsoft.Win32.RegistryKey key1 = key.OpenSubKey("DORVOZO");
            Microsoft.Win32.RegistryKey key2 = key1.OpenSubKey("ValSpeQ");
            Microsoft.Win32.RegistryKey key3 = key2.OpenSubKey("Paths");
            string path = key3.GetValue("DataPath").ToString();
            // The database file name is appended to the folder read from the registry. For
            // example, a DataPath of D:\Data gives D:\Data\ERP_DB.mdb.
            path = path + @"\ERP_DB.mdb";
            this.builder["Data Source"] = path;
            this.builder["Mode"] = 1;
            // The connection string is fixed here, once, from the builder entries set above.
            this.DbConnection.ConnectionString = this.builder.ConnectionString;
            // The connection is opened in the constructor and left open, so every lookup method
            // relies on it being usable without opening it again.
            this.DbConnection.Open();
        }

        /// <summary>
        /// Maps a language ID.
        /// </summary>
        /// <param name="languageId">The language id we want to map.</param>
        /// <returns></returns>
        internal string MapLanguage(int? languageId)
        {
            // Returned unchanged when the id is null or no row matches.
            string returnValue = "";
            if (languageId != null)
            {
                
                // The id is an int, so only its digits are placed into the query text. For
                // example, an id of 3 gives "... WHERE LANGUAGE_ID = 3".
                String commandText = "SELECT MAPPED_CHAR_VALUE FROM LANGUAGE_M WHERE LANGUAGE_ID = " + languageId.ToString();
                DataTable tbl = GetTable(commandText);
                if (tbl.Rows.Count > 0)
                {
                    // Only the first matching row's mapped value is used.
                    returnValue = tbl.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return returnValue;
        }

        internal ERPSystem ERP { get; set; }

        /// <summary>
        /// Maps all driving & influencing parameters to their translated characteristic names and values in SAP.  
        /// </summary>
        /// <param name="productline">The product line ID for the valve that is configured.</param>
        /// <param name="parameters">Collection of all the paramters.</param>
        /// <returns></returns>
        internal SerializableSortedDictionary<string, string> MapConfig(string productline, ICollection<Parameter> parameters)
        {            
            // The map is cleared on each call, so nothing from a previous configuration carries
            // over.
            charValueMap.Clear();
            
            // Parameters are keyed by the string form of their tag, which is how tags are compared
            // against the PARAMTAG column below. Two parameters with the same tag make
            // ToDictionary throw.
            IDictionary<string, Parameter> parametersDict = parameters.ToDictionary(x => x.paramtag.ToString());

            // A new result is built on each call and returned even when the product line is empty;
            // it then holds no entries.
            SerializableSortedDictionary<string, string> config = new SerializableSortedDictionary<string, string>();
            if (!string.IsNullOrEmpty(productline))
            {
                // Lists each characteristic linked to the product line, together with the rows
                // stored under model id 0. For each characteristic it returns the parameter tag,
                // the table and columns used to map the parameter's value, and a default value.
                // Rows come sorted by map table name.
                string cmd_text = @"select CHARACTERISTIC_M.CHARACTERISTIC, " + Environment.NewLine +
                                     "VALVE_MODEL_CHAR_PARAM_L.PARAMTAG, " + Environment.NewLine +
                                     "VALVE_MODEL_CHAR_PARAM_L.MAP_TABLE_NAME, " + Environment.NewLine +
                                     "VALVE_MODEL_CHAR_PARAM_L.MAP_ID_COLUMN, " + Environment.NewLine +
                                     "VALVE_MODEL_CHAR_PARAM_L.MAP_COLUMN, " + Environment.NewLine +
                                     "CHARACTERISTIC_M.DEFAULT_MAPPED_VALUE " + Environment.NewLine +
                                     " from (VALVE_MODEL_CHAR_PARAM_L inner join CHARACTERISTIC_M" + Environment.NewLine +
                                     " on VALVE_MODEL_CHAR_PARAM_L.char_id = CHARACTERISTIC_M.CHAR_ID) " + Environment.NewLine +
                                     " where valve_model_id in (0, @p0)" + Environment.NewLine +
                                     " ORDER BY VALVE_MODEL_CHAR_PARAM_L.MAP_TABLE_NAME;";

                // The product line is bound as @p0, the only placeholder in the query.
                DataTable Characteristics = GetTable(BuildCommand(cmd_text, productline));                
                foreach (DataRow dr in Characteristics.Rows)
                {
                    Parameter parameter;
                    // Rows whose tag is not among the configured parameters are skipped entirely,
                    // so their characteristic never appears in the result.
                    if (parametersDict.TryGetValue(dr["PARAMTAG"].ToString(), out parameter))
                    {
                        string Characteristic = dr["CHARACTERISTIC"].ToString();
                        // The default value is stored first. It remains the result unless a mapped
                        // value is found further down.
                        config.Add(Characteristic, dr["DEFAULT_MAPPED_VALUE"].ToString());
                        // A customized parameter can add the special body material flag, but only
                        // for the body material or rating characteristics or for the two listed
                        // tags.
                        if (parameter.IsCustomized())
                        {
                            if (dr["CHARACTERISTIC"].ToString() == "VALVEBODYMATERIAL" || dr["CHARACTERISTIC"].ToString() == "VALVEBODYRATING" || parameter.paramtag == 965964 || parameter.paramtag == 965965)
                            {
                                // The flag is added at most once, however many rows meet the
                                // condition.
                                if (!config.ContainsKey("MN_SPECIAL_BODYMATERIAL"))
                                {
                                    config.Add("MN_SPECIAL_BODYMATERIAL", "YES");

                                }
                            }
                        }

                        //null paramValue will cause a failure in the database.
                        if (!string.IsNullOrEmpty(parameter.paramValue))
                        {
                            // Looks up the parameter's value in the table named by this row,
                            // through MapRow and CreateCommand.
                            string parameterValue = MapRow(dr, parameter.paramValue);
                            // An empty mapped value leaves the default in place. For example, with
                            // a default of "X" and a lookup that finds no row, the characteristic
                            // stays "X"; if the lookup returns "Y", it becomes "Y".
                            if (!string.IsNullOrEmpty(parameterValue) && config.ContainsKey(Characteristic))
                            {
                                config[Characteristic] = parameterValue;
                            }
                        }
                    }
                }
                
            }
            return config;
        }

        /// <summary>
        /// Maps a size ID to the valve size in inches.
        /// </summary>
        /// <param name="sizeid"></param>
        /// <returns></returns>
        internal string MapSize(string sizeid)
        {
            // An empty id skips the query and returns "".
            if (!string.IsNullOrEmpty(sizeid))
            {
                // Convert.ToInt32 throws on text that is not an integer, so only a number is
                // written into the query text. For example, "12" gives "where size_id = 12;".
                string commandText = "select VALVE_SIZEIN from Valvesize_M where size_id = " + Convert.ToInt32(sizeid) + ";";

                DataTable dt = GetTable(commandText);
                if (dt.Rows.Count > 0)
                {
                    // A size id must match at most one row. A second row raises an exception
                    // instead of picking one.
                    if (dt.Rows.Count > 1)
                        throw new Exception("More than 1 size is found for size ID.");

                    // Exactly one row matched, so its size value is returned.
                    return dt.Rows[0]["VALVE_SIZEIN"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the certifying agency for the positioner to the appropriate characteristic name and value for SAP.
        /// </summary>
        /// <param name="positioner">The positioner for the configured valve.</param>
        /// <returns></returns>
        internal string MapPositionerCertification(Positioner positioner)
        {
            // Returned only when the agency value is empty; in that case no query runs.
            string returnValue = "NOT APPLICABLE";
            // Both the positioner and its agency must be non-null, because the agency value is
            // read before any check.
            if (string.IsNullOrEmpty(positioner.agency.paramValue))
            {
                return returnValue;
            }

            string commandText = @"select MAPPED_CHAR_VALUE " + Environment.NewLine + 
                                 " from AGENCY_M" + Environment.NewLine +
                                 " where AGENCY_ID = @p0;";

            // The agency value is bound as @p0.
            DataTable tbl = GetTable(BuildCommand(commandText, positioner.agency.paramValue));
            // An agency with no row gives an empty string, as the other lookups do. A DBNull value
            // comes back as null, not as an empty string.
            returnValue = tbl.Rows.Count > 0 ? tbl.Rows[0].Field<string>("MAPPED_CHAR_VALUE") : "";
            return returnValue;
        }


        /// <summary>
        /// Returns the model number of the positioner for the valve.
        /// </summary>
        /// <param name="positioner"></param>
        /// <returns></returns>
        internal string MapPositionerModelNumber(Positioner positioner)
        {
            // No database lookup is made. The configured model number value is returned as it is,
            // which may be null.
            return positioner.modelNumber.paramValue;
        }

        internal string MapCurrency(string currency)
        {
            // An empty currency name skips the query and returns "".
            if (!string.IsNullOrEmpty(currency))
            {
                // Uses its own named parameter instead of BuildCommand. With a single placeholder,
                // position and name line up.
                string commandText = "select curr_code from curr_name_code_l where curr_name = @Currency;";
                IDbCommand command = DbConnection.CreateCommand();
                command.CommandText = commandText;
                IDbDataParameter currencyParameter = command.CreateParameter();
                currencyParameter.ParameterName = "@Currency";
                currencyParameter.Value = currency;
                command.Parameters.Add(currencyParameter);
                DataTable dt = GetTable(command);
                if(dt.Rows.Count > 0)
                {
                    // A currency name must match at most one row. A second match raises an
                    // exception.
                    if(dt.Rows.Count > 1)
                        throw new Exception("More than more currency found for currency name.");


                    // Exactly one row matched, so its currency code is returned.
                    return dt.Rows[0]["curr_code"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the ITP Name into the specific characteristic name and value for SAP.
        /// </summary>
        /// <param name="ITPRequirementId">The ITP Requirement Id.</param>
        /// <returns></returns>
        internal string MapITPName(string ITPRequirementId)
        {
            // An empty id skips the query and returns "".
            if (!string.IsNullOrEmpty(ITPRequirementId))
            {
                // The ERP system is written into the text as its integer value, so results are
                // limited to rows for the current ERP property.
                string sCmd = "Select MAPPED_CHAR_VALUE from ITP_REQUIREMENT_M where ITP_REQUIREMENT_ID in (@p0) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                DataTable table = GetTable(BuildCommand(sCmd, ITPRequirementId));

                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }                
            }
            return "";
        }

        /// <summary>
        /// Maps the transducer to the appropriate characteristic name and value for SAP.
        /// </summary>
        /// <param name="transducer">The transducer for the configured valve product.</param>
        /// <returns></returns>
        internal string MapTransducer(Transducer transducer)
        {
            // A customized transducer returns the buyout constant before any parameter is read or
            // queried.
            if (transducer.isCustomized())
                return INSTRUMENT_BUYOUTS.TRANSDUCER;

            //retreive the parameter values
            string Transducer = transducer.model?.paramValue;
            string Output = transducer.outputsignal?.paramValue;
            string ElecConn = transducer.elecconn?.paramValue;

            if (!string.IsNullOrEmpty(Transducer) && !string.IsNullOrEmpty(Output) && !string.IsNullOrEmpty(ElecConn))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from TRANSDUCER " +
                              " where ACCY_MODEL_ID in (@p0) and OUTPUT_ID in (@p1) and ELEC_CONN_ID in (@p2) and ERP_SYSTEM_ID = " + (int)ERP + ";";
                DataTable table = GetTable(BuildCommand(sCmd, Transducer, Output, ElecConn));
                if (table.Rows.Count > 0)
                {
                    // The first matching row supplies the value; if nothing matches, the method
                    // falls through to "".
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the booster to the appopriate characteristic name and value for SAP.
        /// </summary>
        /// <param name="booster">The booster for the configured valve product.</param>
        /// <returns></returns>
        internal string MapBooster(QuoteToXml.ValSpeQ.Booster booster)
        {
            // A customized booster returns the buyout constant without any lookup.
            if (booster.isCustomized())
                return INSTRUMENT_BUYOUTS.BOOSTER;

            string Model = booster.model?.paramValue;
            string TempRange = booster.temprange?.paramValue;

            // Both the model and the temperature range are required; if either is missing, "" is
            // returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(TempRange))
            {
                //Get a list of materials
                string sCmd = "select MAPPED_CHAR_VALUE from BOOSTER_M where BOOSTER_MODEL_ID = @p0 and TEMP_RANGE_ID = @p1 and ERP_SYSTEM_ID = " + (int)ERP;

                // The model binds to @p0 and the temperature range to @p1, matching their order in
                // the text.
                System.Data.DataTable table = GetTable(BuildCommand(sCmd, Model, TempRange));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }                
            }
            return "";
        }

        internal string MapSwitch(Switch Switch)
        {
            // A customized switch returns the buyout constant without any lookup.
            if (Switch.isCustomized())
                return INSTRUMENT_BUYOUTS.SWITCH;

            string Model = Switch.model?.paramValue;
            string SwitchVoltage = Switch.switchvoltage?.paramValue;
            string Agency = Switch.switchagency?.paramValue;

            // All three values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(SwitchVoltage) && !string.IsNullOrEmpty(Agency))
            {
                //Get a list of materials
                string sCmd = "select MAPPED_CHAR_VALUE from SWITCH_M where ACCY_MODEL_ID in (@p0) and OPTIONVALUE_ID in (@p1) and AGENCY_ID in (@p2) and ERP_SYSTEM_ID = " + (int)ERP;

                // The model, voltage and agency are bound in the order of the ACCY_MODEL_ID,
                // OPTIONVALUE_ID and AGENCY_ID conditions.
                DataTable table = GetTable(BuildCommand(sCmd, Model, SwitchVoltage, Agency));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the solenoid to the appopriate characteristic name and value for SAP.
        /// </summary>
        /// <param name="solenoid">The solenoid object for the configured valve product.</param>
        /// <returns></returns>
        internal string MapSolenoid(Solenoid solenoid)
        {
            // A customized solenoid returns the buyout constant without any lookup.
            if (solenoid.isCustomized())
                return INSTRUMENT_BUYOUTS.SOLENOID;

            string Model = solenoid.model?.paramValue;
            string Voltage = solenoid.voltage?.paramValue;
            string Bodymatl = solenoid.bodymatl?.paramValue;
            string Maxshutoff = solenoid.maxshutoff?.paramValue;

            // All four values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(Voltage) && !string.IsNullOrEmpty(Bodymatl) && !string.IsNullOrEmpty(Maxshutoff))
            {
                //Get a list of materials
                string sCmd = " select MAPPED_CHAR_VALUE from SOLENOID_M where ACCY_MODEL_ID in (@p0) and SOL_VOLTAGE_ID in (@p1) and SOL_BODY_MATL_ID in (@p2) and MAX_ALLOWABLE_SHUTOFF_PRES in (@p3) and ERP_SYSTEM_ID = " + (int)ERP;

                // The bound order follows the text: model, voltage, body material, then maximum
                // shutoff pressure.
                DataTable table = GetTable(BuildCommand(sCmd, Model, Voltage, Bodymatl, Maxshutoff));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        internal string MapLockup(LockupValve lockupValve)
        {
            // Stays empty for a null lockup valve.
            string lockupValveSAPModel = "";

            // No query is made for lockup valves. A customized valve, or one with both a model and
            // a body material, yields the buyout constant; otherwise the result is "".
            if (lockupValve != null)
            {
                lockupValveSAPModel = INSTRUMENT_BUYOUTS.LOCKUPVALVE;
                if (lockupValve.isCustomized())
                {
                    lockupValveSAPModel = INSTRUMENT_BUYOUTS.LOCKUPVALVE;
                }
                else
                {
                    string model = lockupValve.Model?.paramValue;
                    string bodyMaterial = lockupValve.BodyMaterial?.paramValue;

                    // Both values are required for the buyout constant; if either is missing, the
                    // result is "" even though the constant was assigned above.
                    if (!string.IsNullOrEmpty(model) && !string.IsNullOrEmpty(bodyMaterial))
                    {
                        return INSTRUMENT_BUYOUTS.LOCKUPVALVE;
                    }
                    return "";
                }
            }
            return lockupValveSAPModel;
        }

        internal string MapReducer(Reducer reducer)
        {
            // A null reducer maps to "".
            if (reducer == null)
                return "";

            // Only a customized reducer maps to a value, the buyout constant. Every other reducer
            // gives "".
            if (reducer.isCustomized())
                return INSTRUMENT_BUYOUTS.REDUCER;
            
            return "";
        }

        /// <summary>
        /// Maps the valve paint to the appropriate characterists name and value for SAP.
        /// </summary>
        /// <param name="productType">The type of the configured product.</param>
        /// <param name="ValveTypeId">Only applies to control valves.</param>
        /// <param name="paint">The paint object that possesses all the mapping information.</param>
        /// <returns></returns>
        internal string MapPaint(ProductType productType, string ValveTypeId, Paint paint)
        {
            string valvePaintingValue = "";
            // A customized paint maps to "SPECIAL" with no query.
            if (paint.isCustomized())
            {
                valvePaintingValue = "SPECIAL";                
            }
            else
            {
                string sCmd = String.Empty;
                string PaintProcedure = String.Empty;
                if (paint.paintprocedure != null)
                    PaintProcedure = paint.paintprocedure.paramValue;

                string BodyPaintColor = String.Empty;
                if (paint.bodypaintcolor != null)
                    BodyPaintColor = paint.bodypaintcolor.paramValue;

                // If either the procedure or the color is missing, the still-empty command string
                // is returned, so the caller gets "".
                if (string.IsNullOrEmpty(PaintProcedure) || string.IsNullOrEmpty(BodyPaintColor))
                {
                    return sCmd;
                }


                DataTable table;
                string[] values;
                // The table and the order of bound values depend on the product type. Any type
                // that is neither a control valve nor a level uses the generic painting table.
                switch (productType)
                {
                    case ProductType.ControlValve:
                        sCmd = "Select MAPPED_CHAR_VALUE from VALVEPAINTING_M where VALVE_TYPE_ID in (@p0) and PAINT_COLOR_ID in (@p1) and PAINT_SYSTEM_ID in (@p2) and ERP_SYSTEM_ID = " + (int)ERP + ";";
                        // Control valves also filter by valve type, so ValveTypeId binds first. A
                        // null ValveTypeId becomes a database null and matches no row.
                        values = new string[] { ValveTypeId, BodyPaintColor, PaintProcedure };
                        break;
                    case ProductType.Level:
                        sCmd = "Select MAPPED_CHAR_VALUE from LEVELPAINTING_M where PAINT_SYSTEM_ID in (@p0) and PAINT_COLOR_ID in (@p1) and ERP_SYSTEM_ID = " + (int)ERP + ";";
                        // Level and generic painting bind the procedure first and the color
                        // second, the reverse of the control valve order, to match their
                        // placeholder order.
                        values = new string[] { PaintProcedure, BodyPaintColor };
                        break;
                    default:
                        sCmd = "Select MAPPED_CHAR_VALUE from PAINTING_M where PAINT_SYSTEM_ID in (@p0) and PAINT_COLOR_ID in (@p1) and ERP_SYSTEM_ID = " + (int)ERP + ";";
                        values = new string[] { PaintProcedure, BodyPaintColor };
                        break;
                }

                // The bound values must line up with the placeholders of whichever query the
                // switch chose.
                table = GetTable(BuildCommand(sCmd, values));

                if (table.Rows.Count > 0)
                {
                    // Only the first row's value is used; with no match the result stays "".
                    valvePaintingValue = table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }            
            }

            return valvePaintingValue;
        }

        /// <summary>
        /// Maps the ITP Table ID
        /// </summary>
        /// <param name="ITPTypeId"></param>
        /// <returns></returns>
        internal string MapITP(string ITPTypeId)
        {
            // An empty id skips the query and returns "".
            if (!string.IsNullOrEmpty(ITPTypeId))
            {
                // Results are limited to the current ERP system through its integer value in the
                // text.
                string sCmd = "Select MAPPED_CHAR_VALUE from ITP_TYPE_M where ITP_TYPE_ID in (@p0) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                DataTable table = GetTable(BuildCommand(sCmd, ITPTypeId));

                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Maps the positioner to the appropriate characteristic name and value for SAP.
        /// </summary>
        /// <param name="positioner">The position object for the configured valve product.</param>
        /// <returns></returns>
        internal string MapPositioner(Positioner positioner, string valveMotion, bool HasAdjustableCv)
        {
            // A customized positioner returns the buyout constant before any lookup.
            if (positioner.isCustomized())
                return INSTRUMENT_BUYOUTS.POSITIONER;

            string result = "";
            // positioner.model must be non-null here, because its value is read to find the model
            // table. That table name then selects which lookup runs below.
            string sModelTable = GetPositionerModelTable(positioner.model.paramValue);
            // A table name matching none of these cases, including "" when no table was found,
            // leaves the result empty.
            switch (sModelTable)
            {
                case "POSITIONER_7700E":
                    if (positioner.model != null && positioner.coverMaterial != null && positioner.elecConn != null && positioner.agency != null)
                    {
                        result = Get7700E(positioner.model.paramValue, positioner.coverMaterial.paramValue, positioner.elecConn.paramValue, positioner.agency.paramValue, HasAdjustableCv);
                    }
                    break;
                case "POSITIONER_SVI1000":
                    if (positioner.transmitter != null && positioner.gaugeInternals != null && positioner.integratedMagnet != null && positioner.agency != null)
                    {
                        result = GetSVI1000(positioner.transmitter.paramValue, positioner.gaugeInternals.paramValue, positioner.integratedMagnet.paramValue, positioner.agency.paramValue);

                    }
                    break;
                case "POSITIONER_4700P":
                    // The 4700 variants also need the valve motion, which comes from the caller
                    // and not from the positioner.
                    if (positioner.model != null && positioner.coverMaterial != null && positioner.signal != null && valveMotion != null)
                    {
                        result = Get4700P(positioner.model.paramValue, positioner.coverMaterial.paramValue, positioner.signal.paramValue, valveMotion);
                    }
                    break;
                case "POSITIONER_4700E":
                    if (positioner.model != null && positioner.elecConn != null && positioner.coverMaterial != null && positioner.signal != null && valveMotion != null)
                    {
                        result = Get4700E(positioner.model.paramValue, positioner.elecConn.paramValue, positioner.coverMaterial.paramValue, positioner.signal.paramValue, valveMotion);
                    }
                    break;
                case "POSITIONER_SVI2AP":
                    if (positioner.model != null && positioner.diagnosticLevel != null && positioner.doubleActing != null && positioner.pneumatics != null && positioner.displayOption != null && positioner.offshore != null && positioner.signal != null && positioner.transmitter != null && positioner.agency != null)
                    {
                        result = GetSVI2AP(positioner.model.paramValue, positioner.diagnosticLevel.paramValue, positioner.doubleActing.paramValue, positioner.pneumatics.paramValue, positioner.displayOption.paramValue, positioner.offshore.paramValue, positioner.signal.paramValue, positioner.transmitter.paramValue, positioner.agency.paramValue);
                    }
                    break;
                case "POSITIONER_SVI":
                    if (positioner.model != null && positioner.diagnosticLevel != null && positioner.doubleActing != null && positioner.pneumatics != null && positioner.displayOption != null && positioner.offshore != null && positioner.signal != null && positioner.transmitter != null)
                    {
                        result = GetSVI(positioner.model.paramValue, positioner.diagnosticLevel.paramValue, positioner.doubleActing.paramValue, positioner.pneumatics.paramValue, positioner.displayOption.paramValue, positioner.offshore.paramValue, positioner.signal.paramValue, positioner.transmitter.paramValue);
                    }
                    break;
            }


            // A positioner with a model but no mapped value falls back to the buyout constant. For
            // example, a 4700P model with no valve motion skips its lookup, and the result becomes
            // the buyout constant.
            if (!string.IsNullOrEmpty(positioner.model.paramValue) && string.IsNullOrEmpty(result))
            {
                result = INSTRUMENT_BUYOUTS.POSITIONER;
            }

            return result;
        }

        /// <summary>
        /// Returns the 7700E positioner's SAP mapping if it exists.
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="CoverMatl"></param>
        /// <param name="ElecConn"></param>
        /// <param name="AgencyId"></param>
        /// <returns></returns>
        private string Get7700E(string Model, string CoverMatl, string ElecConn, string AgencyId, bool HasAdjustableCv)
        {

            // All four values are required; if any is empty, "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(ElecConn) && !string.IsNullOrEmpty(CoverMatl) && !string.IsNullOrEmpty(AgencyId))
            {
                // Unlike the other positioner lookups, this one does not filter by ERP system.
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_7700E where ACCY_MODEL_ID in (@p0) and ELEC_CONN_ID IN (@p1) and COVER_MATL_ID IN (@p2) and AGENCY_ID IN (@p3)";

                // The adjustable Cv flag is written into the text as a literal 1 or 0, so rows for
                // the other setting never match.
                sCmd += HasAdjustableCv ? " and HAS_ADJUSTED_CV = 1" : " and HAS_ADJUSTED_CV = 0";

                // The values bind in placeholder order: model, connection, cover material, agency.
                // This differs from the method's own parameter order.
                DataTable table = GetTable(BuildCommand(sCmd, Model, ElecConn, CoverMatl, AgencyId));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the SAP model of the valve.
        /// </summary>
        /// <param name="valve"></param>
        /// <returns></returns>
        internal string MapSAPValveModel(Valve valve)
        {
            // The default is kept when the valve is null, when the lookup is skipped, or when no
            // row matches.
            string SAPValveModel = SAP_MODELS.MN_PART_BOM;
            if (valve != null)
            {
                //This is a takeout or custom valve, just leave MN PART/BOM without trying to query value
                if (valve.valvetype.paramValue == "9" ||
                    valve.valvetype.paramValue == "10" ||
                    (!string.IsNullOrEmpty(valve.customValveModel.paramValue) && valve.customValveModel.paramValue == "-1"))
                {
                    // For valve types "9" or "10", or a custom model value of "-1", the default is
                    // kept and no query runs.
                    SAPValveModel = SAP_MODELS.MN_PART_BOM;
                }
                else
                {
                    // Model, size and rating are all required for the lookup. The trim type is not
                    // checked and may bind as a database null.
                    if (!string.IsNullOrEmpty(valve.valvemodel.paramValue) && !string.IsNullOrEmpty(valve.valvesize.paramValue) && !string.IsNullOrEmpty(valve.valverating.paramValue))
                    {
                        // "TRIM_TYPE_ID in (0, @p3)" matches rows stored with trim type 0 as well
                        // as rows for the given trim type.
                        string sCmd = @"Select SAP_MODEL from SAP_MODEL_L " +
                                       " where VALVE_MODEL_ID in (@p0) and VALVE_SIZE_ID in (@p1) and RATING_CLASS_ID in (@p2) and TRIM_TYPE_ID in (0, @p3)";

                        DataTable table = GetTable(BuildCommand(sCmd, valve.valvemodel.paramValue, valve.valvesize.paramValue, valve.valverating.paramValue, valve.trimtype.paramValue));
                        if (table.Rows.Count > 0)
                        {
                            // Only the first matching row is read.
                            SAPValveModel = table.Rows[0]["SAP_MODEL"].ToString();


                        }
                    }

                    //This is a special condition that needs to be mapped independently to the 2NPS SAP model.
                    if (valve.valvemodel.paramValue == "4" && valve.valvesize.paramValue == "5")
                    {
                        // The suffix is added to whatever value is held at this point, including
                        // the default when no row matched. For example, a looked-up "M1" becomes
                        // "M1A".
                        if (valve.valverating.paramValue == "12" || valve.valverating.paramValue == "13")
                        {
                            SAPValveModel = SAPValveModel + "A";
                        }
                    }

                }
            }

            return SAPValveModel;
        }

        /// <summary>
        /// Returns the SAP Model
        /// </summary>
        /// <param name="levelTypeId"></param>
        /// <returns></returns>
        internal string MapSAPLevelModel(string levelTypeId)
        {
            // Returned when the id is empty or no row matches.
            string SAPLevelModel = SAP_MODELS.MN_LEVEL;
            if (!string.IsNullOrEmpty(levelTypeId))
            {
                string sCmd = "Select SAP_MODEL from LLC_SAP_MODEL_L where LEVEL_TYPE_ID in (@p0)";

                DataTable table = GetTable(BuildCommand(sCmd, levelTypeId));

                if (table.Rows.Count > 0)
                {
                    // The first matching row's model is returned at once.
                    return table.Rows[0]["SAP_MODEL"].ToString();

                }
            }
            return SAPLevelModel;
        }
        

        /// <summary>
        /// Returns DBTABLE from Positioner Model Table
        /// </summary>
        /// <param name="PositionerModel"></param>
        /// <returns></returns>
        private string GetPositionerModelTable(string PositionerModel)
        {
            // An empty model skips the query and returns "".
            if (!string.IsNullOrEmpty(PositionerModel))
            {
                string sCmd = "Select DBTABLE from POSITIONER_MODEL_TABLE " +
                               " where ACCY_MODEL_ID in (@p0)";

                DataTable table = GetTable(BuildCommand(sCmd, PositionerModel));
                // A model must map to at most one table. More than one raises an exception rather
                // than choosing between them.
                if (table.Rows.Count > 1)
                {
                    throw new Exception("Returned more than one mapping for the model!");
                }
                if (table.Rows.Count == 1)
                {
                    // The returned table name is compared against the case labels in
                    // MapPositioner's switch.
                    return table.Rows[0]["DBTABLE"].ToString();
                }
            }            

            return "";
        }

        /// <summary>
        /// Returns the SVI1000 positioner's SAP mapping if it exists.
        /// </summary>
        /// <param name="Transmitter"></param>
        /// <param name="Gauge"></param>
        /// <param name="IntegratedMagnet"></param>
        /// <param name="Agency"></param>
        /// <returns></returns>
        private string GetSVI1000(string Transmitter, string Gauge, string IntegratedMagnet, string Agency)
        {
            // All four values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Transmitter) && !string.IsNullOrEmpty(Gauge) && !string.IsNullOrEmpty(IntegratedMagnet) && !string.IsNullOrEmpty(Agency))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_SVI1000 where POSITIONER_TRANSMITTER_ID in (@p0) and POSITIONER_GAUGE_ID IN (@p1) and INTEGRATED_MAGNET_ID in (@p2) and AGENCY_ID in (@p3) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                // The transmitter, gauge, magnet and agency bind in the order of their conditions
                // in the text.
                DataTable table = GetTable(BuildCommand(sCmd, Transmitter, Gauge, IntegratedMagnet, Agency));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the 4700P positioner's SAP mapping if it exists.
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="CoverMaterial"></param>
        /// <param name="Signal"></param>
        /// <param name="ValveMotion"></param>
        /// <returns></returns>
        private string Get4700P(string Model, string CoverMaterial, string Signal, string ValveMotion)
        {
            // All four values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(CoverMaterial) && !string.IsNullOrEmpty(Signal) && !string.IsNullOrEmpty(ValveMotion))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_4700P where ACCY_MODEL_ID in (@p0) and COVER_MATL_ID IN (@p1) and MOTION_ID IN (@p2) and SIGNAL_ID in (@p3) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                // Valve motion binds before signal, because MOTION_ID comes before SIGNAL_ID in
                // the text. This is not the order of the method's parameters.
                DataTable table = GetTable(BuildCommand(sCmd, Model, CoverMaterial, ValveMotion, Signal));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }

            }
            return "";
        }

        /// <summary>
        /// Returns the 4700E positioner's SAP mapping if it exists.
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="ElectricalConnection"></param>
        /// <param name="CoverMaterial"></param>
        /// <param name="Signal"></param>
        /// <param name="ValveMotion"></param>
        /// <returns></returns>
        private string Get4700E(string Model, string ElectricalConnection, string CoverMaterial, string Signal, string ValveMotion)
        {
            // All five values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(ElectricalConnection) && !string.IsNullOrEmpty(CoverMaterial) && !string.IsNullOrEmpty(Signal) && !string.IsNullOrEmpty(ValveMotion))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_4700E where ACCY_MODEL_ID in (@p0) and ELEC_CONN_ID IN (@p1) and COVER_MATL_ID IN (@p2) and MOTION_ID IN (@p3) and SIGNAL_ID in (@p4) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                // The bound order follows the text: model, electrical connection, cover material,
                // motion, signal.
                DataTable table = GetTable(BuildCommand(sCmd, Model, ElectricalConnection, CoverMaterial, ValveMotion, Signal));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }

            }
            return "";
        }

        /// <summary>
        /// Returns the SVI positioner's SAP mapping if it exists.
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="DiagnosticLevel"></param>
        /// <param name="DoubleActing"></param>
        /// <param name="Pneumatics"></param>
        /// <param name="Display"></param>
        /// <param name="Offshore"></param>
        /// <param name="Signal"></param>
        /// <param name="Transmitter"></param>
        /// <returns></returns>
        private string GetSVI(string Model, string DiagnosticLevel, string DoubleActing, string Pneumatics, string Display, string Offshore, string Signal, string Transmitter)
        {
            // All eight values are required, or "" is returned with no query.
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(DiagnosticLevel) && !string.IsNullOrEmpty(DoubleActing) && !string.IsNullOrEmpty(Pneumatics) && !string.IsNullOrEmpty(Display) && !string.IsNullOrEmpty(Offshore) && !string.IsNullOrEmpty(Signal) && !string.IsNullOrEmpty(Transmitter))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_SVI where ACCY_MODEL_ID in (@p0) and OPTION_DIAGNOSTICLEVEL_ID IN (@p1) and OPTION_DOUBLEACTING_ID IN (@p2) and OPTION_PNEUMATICS_ID IN (@p3) and OPTION_DISPLAY_ID IN (@p4) and OPTION_OFFSHORE_ID IN (@p5) and SIGNAL_ID IN (@p6) and OPTION_POSITIONTRANSMIT_ID IN (@p7) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                // The eight values bind in the same order as the eight placeholders, @p0 through
                // @p7.
                DataTable table = GetTable(BuildCommand(sCmd, Model, DiagnosticLevel, DoubleActing, Pneumatics, Display, Offshore, Signal, Transmitter));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Returns the SVI2AP positioner's SAP mapping if it exists
        /// </summary>
        /// <param name="Model"></param>
        /// <param name="DiagnosticLevel"></param>
        /// <param name="DoubleActing"></param>
        /// <param name="Pneumatics"></param>
        /// <param name="Display"></param>
        /// <param name="Offshore"></param>
        /// <param name="Signal"></param>
        /// <param name="Transmitter"></param>
        /// <returns></returns>
        private string GetSVI2AP(string Model, string DiagnosticLevel, string DoubleActing, string Pneumatics, string Display, string Offshore, string Signal, string Transmitter, string Agency)
        {
            if (!string.IsNullOrEmpty(Model) && !string.IsNullOrEmpty(DiagnosticLevel) && !string.IsNullOrEmpty(DoubleActing) && !string.IsNullOrEmpty(Pneumatics) && !string.IsNullOrEmpty(Display) && !string.IsNullOrEmpty(Offshore) && !string.IsNullOrEmpty(Signal) && !string.IsNullOrEmpty(Transmitter) && !string.IsNullOrEmpty(Agency))
            {
                string sCmd = "Select MAPPED_CHAR_VALUE from POSITIONER_SVI2AP where ACCY_MODEL_ID in (@p0) and OPTION_DIAGNOSTICLEVEL_ID IN (@p1) and OPTION_DOUBLEACTING_ID IN (@p2) and OPTION_PNEUMATICS_ID IN (@p3) and OPTION_DISPLAY_ID IN (@p4) and OPTION_OFFSHORE_ID IN (@p5) and SIGNAL_ID IN (@p6) and OPTION_POSITIONTRANSMIT_ID IN (@p7) and AGENCY_ID in (@p8) and ERP_SYSTEM_ID = " + (int)ERP + ";";

                // This is the same order as the SVI lookup, with the agency added last for @p8.
                DataTable table = GetTable(BuildCommand(sCmd, Model, DiagnosticLevel, DoubleActing, Pneumatics, Display, Offshore, Signal, Transmitter, Agency));
                if (table.Rows.Count > 0)
                {
                    return table.Rows[0]["MAPPED_CHAR_VALUE"].ToString();
                }
            }
            return "";
        }

        /// <summary>
        /// Generic method that checks for mapped values from the mapping database.  
        /// </summary>
        /// <param name="dr">The DataRow that contains the name of the table and the columns that store the mapped values.</param>
        /// <param name="parameterValue">The parameter set in ValSpeQ that we need to translate in to a characteristic value for SAP.</param>
        /// <returns></returns>
        private string MapRow(DataRow dr, string parameterValue)
        {
            // Stays empty when the mapping table has no row for the value.
            string returnValue = "";            
            // The command is built from the table and column names stored in the characteristic
            // row.
            IDbCommand eachCommand = this.CreateCommand(dr, parameterValue);
            
            DataTable tbl = GetTable(eachCommand);
            // More than one match is written to the console, and the first row is still used.
            if (tbl.Rows.Count > 1)
            {
                Console.WriteLine("More than one mapping found for query:" + eachCommand.CommandText);
            }
            if (tbl.Rows.Count > 0)
            {
                // The column is read by position, not by name, because its name differs from row
                // to row; it is the single column the built query selects.
                returnValue = tbl.Rows[0][0].ToString();
            }
            return returnValue;
        }

        /// <summary>
        /// Creates the DB command that will map a mdb database table.
        /// </summary>
        /// <param name="dr">Contains the name of the table we want to map.</param>
        /// <param name="parameterValue">The value of the paramter that maps.</param>
        /// <returns></returns>
        private IDbCommand CreateCommand(DataRow dr, string parameterValue)
        {
            // Only the parameter value is bound. The table and column names are joined into the
            // text.
            IDbCommand cmd = DbConnection.CreateCommand();
            IDbDataParameter parameter = cmd.CreateParameter();
            parameter.ParameterName = "@Parameter";

            // The names come from the mapping row. For example, MAP_COLUMN "A", MAP_TABLE_NAME "T"
            // and MAP_ID_COLUMN "ID" give "select A from T where ID in (@Parameter)".
            cmd.CommandText = "select " + dr["MAP_COLUMN"].ToString() + " from " + dr["MAP_TABLE_NAME"].ToString() + " where " + dr["MAP_ID_COLUMN"].ToString() + " in (" + parameter.ParameterName + ")";

            // Only for this table, the lookup is narrowed to rows that carry this row's parameter
            // tag, written into the text as it stands.
            if (dr["MAP_TABLE_NAME"].ToString() == "MATERIAL_LNG")
            {
                cmd.CommandText +=  "and PARAMTAG IN (" + dr["PARAMTAG"].ToString() + ")";
            }

            // The value is bound only after the text is complete, and it is the single parameter
            // the query uses.
            parameter.Value = parameterValue;
            cmd.Parameters.Add(parameter);
            return cmd;
        }
    }
}
