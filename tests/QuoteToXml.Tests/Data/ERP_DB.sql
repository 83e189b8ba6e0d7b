-- Rows of the test ERP_DB: parameter links for VnxDb's compaction and the SAP mappings.
INSERT INTO PARAM_M (PARAMTAG, PARAMNAME) VALUES
(1005, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveType'),
(1006, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveType'),
(1007, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveGroup'),
(1008, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveGroup'),
(1010, 'Parameters.Sizing.ValveActuator.ValveSelection.fValveSize'),
(1011, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveSize'),
(1012, 'EndConnection.iInletSizeID'),
(1013, 'Parameters.Specials.sInletSize'),
(1014, 'Parameters.Specials.bInletSize'),
(1016, 'Parameters.Sizing.ValveActuator.ValveSelection.iValveRating'),
(1017, 'Parameters.Sizing.ValveActuator.ValveSelection.sValveRating'),
(1018, 'Parameters.Sizing.ValveActuator.ValveSelection.iBodyMaterial'),
(1019, 'Parameters.Sizing.ValveActuator.ValveSelection.sBodyMaterial'),
(1020, 'Parameters.Sizing.ValveActuator.ValveSelection.iEndConnection'),
(1021, 'Parameters.Sizing.ValveActuator.ValveSelection.sEndConnection'),
(1029, 'Materials.iBalanceSeal'),
(1030, 'Materials.sBalanceSeal'),
(1031, 'Parameters.Sizing.ValveActuator.Actuator.iModel'),
(1032, 'Parameters.Sizing.ValveActuator.Actuator.sModel'),
(1049, 'Parameters.Configuration.Accessories.Transducer.iModel'),
(1060, 'Parameters.Specials.bTransducerModel'),
(1071, 'Parameters.Configuration.Accessories.Switch.iElectricalConn'),
(1072, 'Parameters.Configuration.Accessories.Switch.sElectricalConn'),
(1073, 'Switch.iElectrical'),
(1074, 'Switch.sElectrical'),
(1078, 'Parameters.Configuration.Accessories.Solenoid.iVoltage'),
(1079, 'Parameters.Configuration.Accessories.Solenoid.sVoltage'),
(1082, 'Parameters.Configuration.Accessories.Solenoid.iModel'),
(1083, 'Parameters.Configuration.Accessories.Solenoid.sModelName'),
(1085, 'Parameters.Configuration.Accessories.Solenoid.iApproval'),
(1086, 'Parameters.Configuration.Accessories.Solenoid.sApproval'),
(1087, 'Parameters.Configuration.Accessories.Solenoid.sApprovalDesc'),
(1088, 'Parameters.Configuration.Accessories.Solenoid.sApprovalNotation'),
(1120, 'Parameters.Specials.sSolenoidApproval'),
(1121, 'Parameters.Specials.bSolenoidApproval');
INSERT INTO PARAM_CUSTOMPARAM_L (PARAMTAG, TEXT_PARAMTAG, CUSTOM_PARAMTAG, CUSTOM_BOOL_PARAMTAG) VALUES
(1005, 1006, NULL, NULL),
(1007, 1008, NULL, NULL),
(1010, 1011, NULL, NULL),
(1016, 1017, NULL, NULL),
(1018, 1019, NULL, NULL),
(1020, 1021, NULL, NULL),
(1029, 1030, NULL, NULL),
(1031, 1032, NULL, NULL),
(1012, NULL, 1013, 1014),
(1049, NULL, NULL, 1060),
(1071, 1072, NULL, NULL),
(1073, 1074, NULL, NULL),
(1078, 1079, NULL, NULL),
(1082, 1083, NULL, NULL),
(1085, 1086, NULL, NULL);
INSERT INTO PARAM_MULTICUSTOMPARAM_L (PARAMTAG, TEXT_PARAMTAG, CUSTOM_PARAMTAG, CUSTOM_BOOL_PARAMTAG) VALUES
(1085, 1087, 1120, 1121),
(1085, 1088, 1120, 1121);
INSERT INTO CHARACTERISTIC_M (CHAR_ID, CHARACTERISTIC, DEFAULT_MAPPED_VALUE) VALUES
(1, 'VALVEBODYMATERIAL', 'SPECIAL'),
(2, 'VALVEBODYSIZE', ''),
(3, 'VALVEINLETSIZE', ''),
(4, 'VALVEOUTLETSIZE', ''),
(5, 'PLUGMATERIAL', 'SPECIAL'),
(6, 'ACTUATORMODEL', '');
INSERT INTO VALVE_MODEL_CHAR_PARAM_L (VALVE_MODEL_ID, CHAR_ID, PARAMTAG, MAP_TABLE_NAME, MAP_ID_COLUMN, MAP_COLUMN) VALUES
(0, 1, 1018, 'MATERIAL_LNG', 'MATERIAL_ID', 'MAPPED_CHAR_VALUE'),
(2, 2, 1010, 'Valvesize_M', 'SIZE_ID', 'VALVE_SIZEIN'),
(2, 3, 1012, 'Valvesize_M', 'SIZE_ID', 'VALVE_SIZEIN'),
(2, 4, 1015, 'Valvesize_M', 'SIZE_ID', 'VALVE_SIZEIN'),
(2, 5, 1027, 'MATERIAL_LNG', 'MATERIAL_ID', 'MAPPED_CHAR_VALUE'),
(9, 6, 1018, 'MATERIAL_LNG', 'MATERIAL_ID', 'MAPPED_CHAR_VALUE');
INSERT INTO MATERIAL_LNG (MATERIAL_ID, PARAMTAG, MAPPED_CHAR_VALUE) VALUES
(10, 1018, 'CARBON STEEL WCC'),
(10, 1027, 'NOT A PLUG MATERIAL');
INSERT INTO Valvesize_M (SIZE_ID, VALVE_SIZEIN) VALUES (5, '1.5'), (6, '2'), (7, '3');
INSERT INTO VALVEMODEL_M (VALVE_MODEL_ID, MOTION_ID) VALUES (2, 1);
INSERT INTO LANGUAGE_M (LANGUAGE_ID, MAPPED_CHAR_VALUE) VALUES (1, 'EN'), (2, 'DE');
INSERT INTO curr_name_code_l (curr_name, curr_code) VALUES ('US Dollar', 'USD'), ('Euro', 'EUR');
INSERT INTO AGENCY_M (AGENCY_ID, MAPPED_CHAR_VALUE) VALUES (3, 'ATEX / IECEX');
INSERT INTO SAP_MODEL_L (VALVE_MODEL_ID, VALVE_SIZE_ID, RATING_CLASS_ID, TRIM_TYPE_ID, SAP_MODEL) VALUES
(2, 6, 3, 0, '21000-SAP'),
(2, 7, 3, 0, '21000-3IN');
INSERT INTO POSITIONER_MODEL_TABLE (ACCY_MODEL_ID, DBTABLE) VALUES (40, 'POSITIONER_4700E'), (80, 'POSITIONER_SVI2AP');
INSERT INTO POSITIONER_4700E (ACCY_MODEL_ID, ELEC_CONN_ID, COVER_MATL_ID, MOTION_ID, SIGNAL_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES
(40, 2, 1, 1, 1, 1, '4700E-LINEAR'),
(40, 2, 1, 2, 1, 1, '4700E-ROTARY');
INSERT INTO SWITCH_M (ACCY_MODEL_ID, OPTIONVALUE_ID, AGENCY_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES
(5, 4, 3, 1, 'LIMITSWITCH-LS200');
INSERT INTO VALVEPAINTING_M (VALVE_TYPE_ID, PAINT_COLOR_ID, PAINT_SYSTEM_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES
(1, 5, 2, 1, 'STANDARD GRAY');
INSERT INTO ITP_TYPE_M (ITP_TYPE_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES (3, 1, 'STANDARD ITP');
INSERT INTO ITP_REQUIREMENT_M (ITP_REQUIREMENT_ID, ERP_SYSTEM_ID, MAPPED_CHAR_VALUE) VALUES
(501, 1, 'ITP_HYDROTEST'),
(502, 1, 'ITP_SEATLEAK'),
(503, 1, 'ITP_MATCERT');
