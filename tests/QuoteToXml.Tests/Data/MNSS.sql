-- Rows of the test MNSS: the requirement text of the quote's ITP options.
INSERT INTO ITP_DEFAULT_L (ITP_OPTION_ID, ITP_TYPE_ID) VALUES (101, 3), (102, 3), (103, 3);
INSERT INTO ITP_OPTION_M (ITP_OPTION_ID, ITP_REQUIREMENT_ID) VALUES (101, 501), (102, 502), (103, 503);
INSERT INTO ITP_REQUIREMENT_LNG (ITP_REQUIREMENT_ID, LANGUAGE_ID, ITP_REQUIREMENT) VALUES
(501, 1, 'Hydrostatic test'),
(502, 1, 'Seat leakage test'),
(503, 1, 'Material certificates'),
(503, 2, 'Werkstoffzeugnisse');
INSERT INTO ITP_TYPE_LNG (ITP_TYPE_ID, LANGUAGE_ID) VALUES (3, 1), (3, 2);
