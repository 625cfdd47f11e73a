-- The demo database (GalnoDor_Demo.sdf) is the schema script PellaLorBer.sql followed by this one. In demo mode the
-- program works with the single company "001" (UgyfelKivalasztForm) and may not create or rename companies
-- (CegTorzsForm), so the demo database brings that company, with the sample company's calendar, as a new
-- company gets it.
INSERT INTO [VALLAL] ([VAzon], [VNEV], [VTIPUS], [MEP], [KELLKTG], [AdofizetesModja], [TBj56ATipus], [VanBevEllenjegyz], [BevEllenjegyzNev], [BevEllenjegyzAdoszm], [BevEllenjegyzIgszam], [UtolsoLekezeltUzenetSzama], [KSHSZAM]) VALUES ('001', 'DEMO cég', '1', '', '1', 0, '', 0, '', '', '', 0, '');
INSERT INTO [NAPTAR] ([EV], [HONAP], [N1], [N2], [N3], [N4], [N5], [N6], [N7], [N8], [N9], [N10], [N11], [N12], [N13], [N14], [N15], [N16], [N17], [N18], [N19], [N20], [N21], [N22], [N23], [N24], [N25], [N26], [N27], [N28], [N29], [N30], [N31], [VAzon]) SELECT [EV], [HONAP], [N1], [N2], [N3], [N4], [N5], [N6], [N7], [N8], [N9], [N10], [N11], [N12], [N13], [N14], [N15], [N16], [N17], [N18], [N19], [N20], [N21], [N22], [N23], [N24], [N25], [N26], [N27], [N28], [N29], [N30], [N31], '001' FROM [NAPTAR] WHERE [VAzon] = '1000';
