-- Sample ERP_DB rows: text links for the sample's parameters and its SAP mappings.
INSERT INTO PARAM_M (PARAMTAG, PARAMNAME) VALUES
(2003, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveType'),
(2004, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveType'),
(2005, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveGroup'),
(2006, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveGroup'),
(2008, 'Parameters.Sizing.ValveActuator.ValveSelection.fValveSize'),
(2009, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveSize'),
(2012, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveRating'),
(2013, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveRating'),
(2014, 'Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial'),
(2015, 'Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial'),
(2063, 'Parameters.Configuration.Accessories.Solenoid.iApproval'),
(2064, 'Parameters.Configuration.Accessories.Solenoid.sApproval'),
(2065, 'Parameters.Configuration.Accessories.Solenoid.sApprovalDesc'),
(2066, 'Parameters.Configuration.Accessories.Solenoid.sApprovalNotation');
INSERT INTO PARAM_CUSTOMPARAM_L (PARAMTAG, TEXT_PARAMTAG) VALUES
(2003, 2004),
(2005, 2006),
(2008, 2009),
(2012, 2013),
(2014, 2015),
(2063, 2064),
(2063, 2065),
(2063, 2066);
INSERT INTO CHARACTERISTIC_M (CHAR_ID, CHARACTERISTIC, DEFAULT_MAPPED_VALUE) VALUES
(1, 'VALVEBODYMATERIAL', 'SPECIAL'),
(2, 'VALVEBODYSIZE', '');
INSERT INTO VALVE_MODEL_CHAR_PARAM_L (VALVE_MODEL_ID, CHAR_ID, PARAMTAG, MAP_TABLE_NAME, MAP_ID_COLUMN, MAP_COLUMN) VALUES
(0, 1, 2014, 'MATERIAL_LNG', 'MATERIAL_ID', 'MAPPED_CHAR_VALUE'),
(7, 2, 2008, 'Valvesize_M', 'SIZE_ID', 'VALVE_SIZEIN');
INSERT INTO MATERIAL_LNG (MATERIAL_ID, PARAMTAG, MAPPED_CHAR_VALUE) VALUES (12, 2014, 'STAINLESS CF8M');
INSERT INTO Valvesize_M (SIZE_ID, VALVE_SIZEIN) VALUES (8, '4');
INSERT INTO VALVEMODEL_M (VALVE_MODEL_ID, MOTION_ID) VALUES (7, 2);
INSERT INTO LANGUAGE_M (LANGUAGE_ID, MAPPED_CHAR_VALUE) VALUES (3, 'DE');
INSERT INTO curr_name_code_l (curr_name, curr_code) VALUES ('Euro', 'EUR');
INSERT INTO SAP_MODEL_L (VALVE_MODEL_ID, VALVE_SIZE_ID, RATING_CLASS_ID, TRIM_TYPE_ID, SAP_MODEL) VALUES
(7, 8, 2, 0, '41005-4IN-150');
INSERT INTO POSITIONER_MODEL_TABLE (ACCY_MODEL_ID, DBTABLE) VALUES (41, 'POSITIONER_4700P');
INSERT INTO POSITIONER_4700P (ACCY_MODEL_ID, COVER_MATL_ID, MOTION_ID, SIGNAL_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES
(41, 2, 2, 1, 1, '4700P-ROTARY');
