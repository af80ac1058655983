-- Seed rows the jobs need: the lookup rows whose ids are the enum values (per culture where the table has
-- a CultureName), the model version the code expects, one region, office and bureau, a system administrator
-- and the global settings the code reads at start. Run after 01_Schema.sql.

-- PersonType: PersonTypeEnum
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (1, N'Private Person', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (2, N'Joint Stock Company', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (3, N'Trading Company', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (4, N'Sole Proprietorship', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (5, N'Foundation', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (6, N'Limited Partnership', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (7, N'Voluntary Association', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (8, N'Economic Association', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (9, N'Private Person', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (10, N'Joint Stock Company', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (11, N'Trading Company', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (12, N'Sole Proprietorship', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (13, N'Foundation Or Endowment Or Fund', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (14, N'Limited Partnership', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (15, N'Voluntary Association', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (16, N'Economic Association', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (17, N'General Partnership With Shared Responsibility', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (18, N'Public Limited Company', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (19, N'Norwegian Registered Foreign Company', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (20, N'Residential Condominium', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (21, N'Housing Cooperative', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (22, N'Housing Association', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (23, N'Public Enterprise', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (24, N'Other Legal Person', N'nb-NO');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (25, N'Privatperson', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (26, N'Aktieselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (27, N'Andelsboligforening', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (28, N'Andelsmejeri', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (29, N'Andelsselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (30, N'Andelsselskab Med Begraenset Ansvar', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (31, N'Anden Forening', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (32, N'Anpartsselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (33, N'Brugsforening', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (34, N'Energiselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (35, N'Enkeltmandsvirksomhed', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (36, N'Erhvervsdrivende Fond', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (37, N'Filial', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (38, N'Fond Selvejende Institution', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (39, N'Forening Med Begraenset Ansvar', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (40, N'Frivillig Forening', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (41, N'Interessentskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (42, N'Investeringsforening', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (43, N'Ivaerksaetterselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (44, N'Kommanditselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (45, N'Medarbejderinvesteringsselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (46, N'Offentlig Ejet Virksomhed', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (47, N'Partnerselskab', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (48, N'Selskab Med Begraenset Ansvar', N'da-DK');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (49, N'Enkelt Bolag', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (50, N'Registrerat Trossamfund', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (51, N'Bostadsrättsförening', N'sv-SE');
INSERT INTO [dbo].[PersonType] ([Id], [Name], [CultureName]) VALUES (52, N'Kommun Orkommunalförbund', N'sv-SE');
GO
-- OfficialType: OfficialTypeEnum
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (1, N'Ordförande', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (2, N'Vice Ordförande', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (3, N'Ledamot', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (4, N'Suppleant', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (5, N'Arbetstagarrepresentant', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (6, N'VD', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (7, N'Vice VD', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (8, N'Firmatecknare', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (9, N'Extern Firmatecknare', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (10, N'Särskild Delgivningsmottagare', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (11, N'Revisor', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (12, N'Revisor Suppleant', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (13, N'Huvudrevisor', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (14, N'Lekmannarevisor', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (15, N'Lekmannarevisor Suppleant', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (16, N'Revisionsbolag', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (17, N'Kontaktperson', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (18, N'Likvidator', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (19, N'Next Of Kin', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (20, N'Other', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (21, N'Share Holder', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (22, N'Bolagsman Delagare', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (23, N'Kommanditdelägare', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (24, N'Komplementär', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (25, N'Styrets Leder', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (26, N'Styrets Nestleder', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (27, N'Styremedlem', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (28, N'Varamedlem', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (29, N'Daglig Leder Administrerende Direktør', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (30, N'Vise Administrerende Direktør', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (31, N'Signaturinnehaver', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (32, N'Prokurainnehaver', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (33, N'Deltager', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (35, N'Aksjonærer', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (36, N'Revisor', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (37, N'Oppdragsansvarlig Revisor', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (38, N'Utførende Revisor', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (39, N'Kontaktperson', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (40, N'Økonomisjef', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (41, N'Regnskapssjef', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (42, N'Regnskapsfører', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (43, N'Forretningsfører', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (44, N'Andre', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (45, N'Bestyrelsesformand', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (46, N'Bestyrelsesnaestformand', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (47, N'Bestyrelsesmedlem', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (48, N'Daglig Leder Administrerende Direktoer', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (49, N'Viseadministrerende Direktoer', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (51, N'Direktoer', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (52, N'Shareholder', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (53, N'Underskrivende Revisor', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (54, N'Medrevisor', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (55, N'Udfoerende Revisor', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (56, N'Kontaktperson', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (57, N'Oekonomichef', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (58, N'Regnskabschef', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (59, N'Andre', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (60, N'Kyrkoradets Ordforande', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (61, N'Kyrkoherde', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (62, N'Fakturareferens', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (63, N'Fakturareferanse', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (64, N'Fakturareference', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (65, N'Daughter Company', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (66, N'Daughter Company', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (67, N'Daughter Company', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (68, N'Sole Proprietorship', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (69, N'Sole Proprietorship', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (70, N'Sole Proprietorship', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (71, N'Husband And Wife', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (72, N'Husband And Wife', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (73, N'Husband And Wife', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (74, N'Living Together', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (75, N'Living Together', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (76, N'Living Together', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (77, N'Other Pair Relation', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (78, N'Other Pair Relation', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (79, N'Other Pair Relation', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (80, N'Other Family Relation', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (81, N'Other Family Relation', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (82, N'Other Family Relation', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (83, N'Lawyer', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (84, N'Lawyer', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (85, N'Lawyer', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (86, N'Banker', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (87, N'Banker', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (88, N'Banker', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (89, N'Verklig Huvudman', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (90, N'Reelle Ejere', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (91, N'Legale Ejere', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (92, N'Tegningsberettiget', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (93, N'Likvidator', N'da-DK');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (94, N'Reelle Rettighetshavere', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (95, N'Legale Eiere', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (1000, N'Partner Employee', N'sv-SE');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (1001, N'Partner Employee', N'nb-NO');
INSERT INTO [dbo].[OfficialType] ([Id], [Name], [CultureName]) VALUES (1002, N'Partner Employee', N'da-DK');
GO
-- OperationPeriodType: OperationPeriodTypeEnum
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (1, N'Year', N'sv-SE', 1, 12);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (2, N'Half Year', N'sv-SE', 2, 6);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (3, N'Second Four', N'sv-SE', 3, 4);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (4, N'Quarter', N'sv-SE', 4, 3);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (5, N'Month', N'sv-SE', 12, 1);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (6, N'No Period', N'sv-SE', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (20, N'Week', N'sv-SE', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (23, N'Week Even', N'sv-SE', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (24, N'Week Odd', N'sv-SE', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (7, N'Year', N'nb-NO', 1, 12);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (8, N'Half Year', N'nb-NO', 2, 6);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (9, N'Second Four', N'nb-NO', 3, 4);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (10, N'Quarter', N'nb-NO', 4, 3);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (11, N'Two Months', N'nb-NO', 6, 2);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (12, N'Month', N'nb-NO', 12, 1);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (13, N'No Period', N'nb-NO', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (21, N'Week', N'nb-NO', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (25, N'Week Even', N'nb-NO', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (26, N'Week Odd', N'nb-NO', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (14, N'Year', N'da-DK', 1, 12);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (15, N'Half Year', N'da-DK', 2, 6);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (16, N'Second Four', N'da-DK', 3, 4);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (17, N'Quarter', N'da-DK', 4, 3);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (18, N'Month', N'da-DK', 12, 1);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (19, N'No Period', N'da-DK', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (22, N'Week', N'da-DK', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (27, N'Week Even', N'da-DK', NULL, NULL);
INSERT INTO [dbo].[OperationPeriodType] ([Id], [Name], [CultureName], [PeriodsPerYear], [MonthsPerPeriod]) VALUES (28, N'Week Odd', N'da-DK', NULL, NULL);
GO
-- AuditorType: AuditorTypeEnum
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (1, N'Not Auditor', N'sv-SE');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (2, N'Approved Auditor', N'sv-SE');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (3, N'Certified Auditor', N'sv-SE');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (4, N'Not Auditor', N'nb-NO');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (5, N'Approved Auditor', N'nb-NO');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (6, N'Not Auditor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (7, N'Approved Auditor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (8, N'Certified Auditor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (9, N'Approved Auditor Actual', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (10, N'Auditor Trainee', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (11, N'Accountant', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (12, N'Assistant Auditor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (13, N'Auditor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (14, N'Bachelor Of Commerce', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (15, N'Auditor HDR', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (16, N'Finance Bachelor', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (17, N'Auditor HA', N'da-DK');
INSERT INTO [dbo].[AuditorType] ([Id], [Name], [CultureName]) VALUES (18, N'Auditor CMA', N'da-DK');
GO
-- MaterialType: MaterialTypeEnum
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (1, N'Aktiepärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (2, N'Avtalspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (3, N'Bokslutspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (4, N'Engagemangsspecifikation', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (5, N'Fakturapärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (6, N'Fastighetspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (7, N'Försäkringspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (8, N'Förtryckt Deklaration', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (9, N'Huvudbok', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (10, N'Kontoutdrag', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (11, N'Kontrolluppgifter', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (12, N'Lagerredovisningspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (13, N'Löneunderlag', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (14, N'Pensionspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (15, N'Verifikationspärm', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (16, N'Övrigt', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (17, N'Aksjebok', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (18, N'Klientens Avtaler', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (19, N'Regnsk Avstemm Ila Året', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (20, N'Årsoppgjørsperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (21, N'Oppdragsavtale', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (22, N'Fakturaperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (23, N'Eiendomsperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (24, N'Forsikringsperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (25, N'Kontoutdrag', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (26, N'Lagerregnskapsperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (27, N'Lønnsunderlag', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (28, N'Ansettelsesavtaler', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (29, N'Personalforsikringer', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (30, N'Pensjonsperm', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (31, N'Øvrig', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (32, N'Bilaga', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (33, N'Bilag', N'nb-NO');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (34, N'Bokföringsmaterial', N'sv-SE');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (35, N'Anlægskartotek', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (36, N'Advokatbrev', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (37, N'Afstemninger', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (38, N'Aftalebrev', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (39, N'Ansættelseskontrakter', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (40, N'Arbejdsskadeforsikring', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (41, N'Beslutningsreferater', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (42, N'Bestyrelsesreferater', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (43, N'Bilagsmateriale', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (44, N'Budget', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (45, N'Debitoroversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (46, N'Dækningsbidragsanalyse', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (47, N'Ejendomsoversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (48, N'Ejerbog', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (49, N'Engagementforespørgsel', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (50, N'Forretningsgangsbeskrivelse', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (51, N'Forsikringsoversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (52, N'Fuldmagtsforhold', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (53, N'Generalforsamlingsreferater', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (54, N'Kommunikation Med SKAT', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (55, N'Kontospecifikationer', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (56, N'Kreditoroversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (57, N'Kundekontrakter', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (58, N'Lageranalyser', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (59, N'Lageropgørelse', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (60, N'Leasing Og Låneaftaler', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (61, N'Ledelsens Regnskabserklæring', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (62, N'Leverandørkontrakter', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (63, N'Lønindberetning Til SKAT', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (64, N'Lønsedler', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (65, N'Medarbejder Oversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (66, N'Miljøforhold', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (67, N'Moms Og Angivelser', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (68, N'Organisationsoversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (69, N'Oversigt Over Revisionshonorar', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (70, N'Pensionsoversigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (71, N'Personbogsoplysninger', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (72, N'Rapportering', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (73, N'Registeret Virksomhedsoplysninger', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (74, N'Registreringsattester', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (75, N'Revisionsprotokoller', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (76, N'Råbalance', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (77, N'Selvangivelse', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (78, N'Systembeskrivelse Bogholderi', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (79, N'Systembeskrivelse ITSamt ITo Ovrigt', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (80, N'Tingbogsoplysninger', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (81, N'Vedtægter', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (82, N'Væsentligheds Og Risikovurdering', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (83, N'Øvrig', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (84, N'Øvrige Analyser', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (85, N'Øvrige Erklæringer', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (86, N'Årsopgørelse', N'da-DK');
INSERT INTO [dbo].[MaterialType] ([Id], [Name], [CultureName]) VALUES (87, N'Årsrapporter', N'da-DK');
GO
-- AgreementType: AgreementTypeEnum
INSERT INTO [dbo].[AgreementType] ([Id], [Name]) VALUES (1, N'Assignment Agreement');
INSERT INTO [dbo].[AgreementType] ([Id], [Name]) VALUES (2, N'Power Of Attorney');
INSERT INTO [dbo].[AgreementType] ([Id], [Name]) VALUES (3, N'Other');
GO
-- Agreement: AgreementEnum
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (1, N'Deklarationsombud', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (2, N'Förbereda Betalning Och Betallistor', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (3, N'Åtkomst Till Kontoutdrag', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (4, N'Hämta Återrapportering', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (5, N'Verkställa Betalningar', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (6, N'Bankombud', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (7, N'Försäljning Av Fastighet', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (8, N'Köp Av Fastighet', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (9, N'Intrastat', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (10, N'EUAnsökan', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (11, N'Rapportering Av Underlag För Lönebidrag', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (12, N'Företrädare Markägare', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (13, N'Dödsbodelägare', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (14, N'Inloggning Hos Leverantör', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (15, N'Uppdragsavtal', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (16, N'Övrigt Avtal', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (17, N'Oppdragsavtale', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (18, N'Annet', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (19, N'Fylle Ut Og Sende Inn Via Altinn', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (20, N'Oppdatere Arbeidstakerregister', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (21, N'Innhente Data For Off Oppgaver', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (22, N'Sende Remitteringsfil Til Bank', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (23, N'Innhente Kontoutdr Og Reskontro Opplysn', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (24, N'Belaste Bankkonto', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (25, N'Engasjementsbrev', N'nb-NO', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (26, N'Hente Oplysninger Fra Skattemappe', N'da-DK', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (27, N'Indberette Oplysninger Til Skattemappe', N'da-DK', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (28, N'Bankengagement', N'da-DK', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (29, N'Aftalt Opgave', N'da-DK', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (30, N'Andet Avtal', N'da-DK', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (31, N'Uppdragsbrev Med Beskrivning', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (32, N'Uppdragsbrev Med Beskrivning Rex', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (33, N'Uppdragsavtal Rex', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (34, N'Uppdragsbrev Med Beskrivning Reko', N'sv-SE', 2);
INSERT INTO [dbo].[Agreement] ([Id], [Name], [CultureName], [AgreementTypeFk]) VALUES (35, N'Personuppgiftsbiträdesavtal', N'sv-SE', 2);
GO
-- AccountingClass: AccountingClassEnum
INSERT INTO [dbo].[AccountingClass] ([Id], [Name], [CultureName], [Order]) VALUES (1, N'A', N'da-DK', 1);
INSERT INTO [dbo].[AccountingClass] ([Id], [Name], [CultureName], [Order]) VALUES (2, N'B', N'da-DK', 2);
INSERT INTO [dbo].[AccountingClass] ([Id], [Name], [CultureName], [Order]) VALUES (3, N'C', N'da-DK', 3);
INSERT INTO [dbo].[AccountingClass] ([Id], [Name], [CultureName], [Order]) VALUES (4, N'D', N'da-DK', 4);
INSERT INTO [dbo].[AccountingClass] ([Id], [Name], [CultureName], [Order]) VALUES (5, N'B mikrovirksomhed', N'da-DK', 5);
GO
-- AccountingType: AccountingTypeEnum
INSERT INTO [dbo].[AccountingType] ([Id], [Name], [CultureName]) VALUES (1, N'Artsopdelt', N'da-DK');
INSERT INTO [dbo].[AccountingType] ([Id], [Name], [CultureName]) VALUES (2, N'Funktionsupdelt', N'da-DK');
GO
-- PartnerType: PartnerTypeEnum
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (1, N'Audit Company', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (2, N'Law Firm', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (3, N'Financial Institutions', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (4, N'Administration', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (5, N'Product Supplier', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (6, N'Public Authority', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (7, N'ITsupplier', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (8, N'Association', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (9, N'Experienced Group', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (10, N'Other Partner', N'da-DK');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (11, N'Audit Company', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (12, N'Accounting Office', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (13, N'Law Firm', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (14, N'Financial Institutions', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (15, N'Administration', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (16, N'Product Supplier', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (17, N'Public Authority', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (18, N'ITsupplier', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (19, N'Association', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (20, N'Other Organization', N'sv-SE');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (21, N'Audit Company', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (22, N'Law Firm', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (23, N'Financial Institutions', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (24, N'Administration', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (25, N'Product Supplier', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (26, N'Public Authority', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (27, N'ITsupplier', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (28, N'Association', N'nb-NO');
INSERT INTO [dbo].[PartnerType] ([Id], [Name], [CultureName]) VALUES (29, N'Other Organization', N'nb-NO');
GO
-- CheckPointEvent: CheckPointEventsEnum
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (1, N'sv-SE', N'Sru Done');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (2, N'sv-SE', N'Sru Handin Performed');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (3, N'sv-SE', N'Respite Requested');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (4, N'sv-SE', N'Income Declaration Handin Performed');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (5, N'sv-SE', N'Material Received');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (6, N'sv-SE', N'Material Returned');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (7, N'nb-NO', N'Respite Requested');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (8, N'nb-NO', N'Material Received');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (9, N'nb-NO', N'Material Returned');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (10, N'da-DK', N'Material Received');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (11, N'da-DK', N'Material Returned');
INSERT INTO [dbo].[CheckPointEvent] ([Id], [CultureName], [Description]) VALUES (12, N'sv-SE', N'Respite Received');
GO
-- FiscalYearType: FiscalYearTypeEnum
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (1, N'Jan-Dec', 1, 12, 12);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (2, N'Feb-Jan', 2, 12, 1);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (3, N'Mar-Feb', 3, 12, 2);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (4, N'Apr-Mar', 4, 12, 3);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (5, N'May-Apr', 5, 12, 4);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (6, N'Jun-May', 6, 12, 5);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (7, N'Jul-Jun', 7, 12, 6);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (8, N'Aug-Jul', 8, 12, 7);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (9, N'Sep-Aug', 9, 12, 8);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (10, N'Oct-Sep', 10, 12, 9);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (11, N'Nov-Oct', 11, 12, 10);
INSERT INTO [dbo].[FiscalYearType] ([Id], [Name], [StartMonth], [NumberOfMonths], [EndMonth]) VALUES (12, N'Dec-Nov', 12, 12, 11);
GO
-- AccessLevelTypes: AccessLevelTypesEnum
INSERT INTO [dbo].[AccessLevelTypes] ([Id], [Name]) VALUES (1, N'Systemadministrator');
INSERT INTO [dbo].[AccessLevelTypes] ([Id], [Name]) VALUES (2, N'Administrator');
INSERT INTO [dbo].[AccessLevelTypes] ([Id], [Name]) VALUES (3, N'Client Responsible');
GO
-- TaxPeriodType: TaxPeriodTypeEnum
INSERT INTO [dbo].[TaxPeriodType] ([Id], [Name], [Period], [Description]) VALUES (1, N'P1', N'P1', N'P1');
INSERT INTO [dbo].[TaxPeriodType] ([Id], [Name], [Period], [Description]) VALUES (2, N'P2', N'P2', N'P2');
INSERT INTO [dbo].[TaxPeriodType] ([Id], [Name], [Period], [Description]) VALUES (3, N'P3', N'P3', N'P3');
INSERT INTO [dbo].[TaxPeriodType] ([Id], [Name], [Period], [Description]) VALUES (4, N'P4', N'P4', N'P4');
INSERT INTO [dbo].[TaxPeriodType] ([Id], [Name], [Period], [Description]) VALUES (5, N'P4Ink1', N'P4Ink1', N'P4Ink1');
GO
-- ActionType: ActionTypeEnum
INSERT INTO [dbo].[ActionType] ([Id], [Name]) VALUES (1, N'Add');
INSERT INTO [dbo].[ActionType] ([Id], [Name]) VALUES (2, N'Update');
INSERT INTO [dbo].[ActionType] ([Id], [Name]) VALUES (3, N'Delete');
INSERT INTO [dbo].[ActionType] ([Id], [Name]) VALUES (4, N'Copy Times For Planning');
GO
-- EntityType: EntityTypeEnum
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (1, N'People');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (2, N'Addresses');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (3, N'Copy Times');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (4, N'Activity');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (5, N'Client Agreement');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (6, N'Communication');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (7, N'Document');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (8, N'Operation');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (9, N'Check Point');
INSERT INTO [dbo].[EntityType] ([Id], [Name]) VALUES (10, N'Action Log');
GO
-- SystemType: SystemTypeEnum
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (1, N'Undefined');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (2, N'Bureau');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (3, N'Com Transfer Integration');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (4, N'Outlook Addin');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (5, N'Text File Import');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (6, N'File Import');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (7, N'Norstedts Klient Import');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (8, N'Manual Klient Import');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (9, N'C5Service');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (10, N'Closing Of Books');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (11, N'Tax');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (12, N'Audit');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (13, N'Document');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (14, N'Transaction Analysis');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (15, N'Consolidation');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (16, N'Financial Analysis');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (17, N'Server Converter');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (18, N'Web API');
INSERT INTO [dbo].[SystemType] ([Id], [Name]) VALUES (19, N'Bureau Time');
GO
-- SystemPartType: SystemPartTypeEnum
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (1, N'Undefined');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (2, N'Client Mass Update');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (3, N'Client Card');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (4, N'Admin Card');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (5, N'Subject Card');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (6, N'Text File Import');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (7, N'Scanning');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (8, N'Operation');
INSERT INTO [dbo].[SystemPartType] ([Id], [Name]) VALUES (9, N'Check Point');
GO
-- ExternalGuidType: ExternalGuidTypeEnum
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (1, N'Office');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (2, N'Person');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (3, N'Mailing Address');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (4, N'Visiting Adress');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (5, N'Phone1');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (6, N'Phone2');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (7, N'Cell Phone');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (8, N'Note Communication');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (9, N'Fiscal Year');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (10, N'Document');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (11, N'Nj Document Data');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (12, N'Journal');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (13, N'Journal Log');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (14, N'Custom Field Definition');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (15, N'Respite');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (16, N'Bureau Information');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (17, N'Invoice Address');
INSERT INTO [dbo].[ExternalGuidType] ([Id], [Name]) VALUES (18, N'Office Access Group');
GO
-- CustomFieldTypes: CustomFieldTypeEnum
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (1, N'List');
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (2, N'Text');
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (3, N'Date');
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (4, N'Numeric');
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (5, N'Boolean');
INSERT INTO [dbo].[CustomFieldTypes] ([Id], [Name]) VALUES (6, N'Currency');
GO
-- CommunicationType: CommunicationTypeEnum
INSERT INTO [dbo].[CommunicationType] ([Id], [Name]) VALUES (1, N'Telephone');
INSERT INTO [dbo].[CommunicationType] ([Id], [Name]) VALUES (2, N'EMail');
INSERT INTO [dbo].[CommunicationType] ([Id], [Name]) VALUES (3, N'SMS');
INSERT INTO [dbo].[CommunicationType] ([Id], [Name]) VALUES (4, N'Visit');
INSERT INTO [dbo].[CommunicationType] ([Id], [Name]) VALUES (5, N'Note');
GO
-- AddressTypes: AddressTypeEnum
INSERT INTO [dbo].[AddressTypes] ([Id], [Name]) VALUES (1, N'Mailing Address');
INSERT INTO [dbo].[AddressTypes] ([Id], [Name]) VALUES (2, N'Visiting Adress');
INSERT INTO [dbo].[AddressTypes] ([Id], [Name]) VALUES (3, N'Invoice Address');
GO
-- EmailAddressType: EmailAddressTypeEnum
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (1, N'From');
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (2, N'To');
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (3, N'CC');
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (4, N'BCC');
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (5, N'Contact Person');
INSERT INTO [dbo].[EmailAddressType] ([Id], [Name]) VALUES (6, N'Other Person');
GO
-- ActivityStatus: ActivityStatusEnum
INSERT INTO [dbo].[ActivityStatus] ([Id], [Name]) VALUES (1, N'Ejpåbörjad');
INSERT INTO [dbo].[ActivityStatus] ([Id], [Name]) VALUES (2, N'Påbörjad');
INSERT INTO [dbo].[ActivityStatus] ([Id], [Name]) VALUES (3, N'Klart');
GO
-- RespiteTypes: RespiteTypeEnum
INSERT INTO [dbo].[RespiteTypes] ([Id], [Name]) VALUES (1, N'Bureau Respite');
INSERT INTO [dbo].[RespiteTypes] ([Id], [Name]) VALUES (2, N'Individual Respite');
INSERT INTO [dbo].[RespiteTypes] ([Id], [Name]) VALUES (3, N'No Respite');
GO
-- RespiteStatusType: RespiteStatusTypeEnum
INSERT INTO [dbo].[RespiteStatusType] ([Id], [Name]) VALUES (1, N'Sent');
INSERT INTO [dbo].[RespiteStatusType] ([Id], [Name]) VALUES (2, N'Approved');
INSERT INTO [dbo].[RespiteStatusType] ([Id], [Name]) VALUES (3, N'Rejected');
GO
-- CategoryTypes: CategoryTypeEnum
INSERT INTO [dbo].[CategoryTypes] ([Id], [Name]) VALUES (1, N'Customer');
INSERT INTO [dbo].[CategoryTypes] ([Id], [Name]) VALUES (2, N'Prospect');
GO
-- ListViewType: ListViewTypeEnum
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (0, N'Not Defined');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (1, N'Client List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (2, N'Status List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (3, N'Admin List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (4, N'Person List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (5, N'Simple Filter Editor Client List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (6, N'Simple Filter Editor Status List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (7, N'Partner List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (9, N'To Do List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (10, N'Scanning List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (11, N'Search For Documents List View');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (12, N'Client Communication Grid Layout');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (13, N'Subject Communication Grid Layout');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (14, N'Admin Communication Grid Layout');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (15, N'Smart Sign Advanced Expander State');
INSERT INTO [dbo].[ListViewType] ([Id], [Name]) VALUES (16, N'Smart Sign Copy Recipients Expander State');
GO
-- OperationAssignmentType: OperationAssignmentTypeEnum
INSERT INTO [dbo].[OperationAssignmentType] ([Id], [Name]) VALUES (1, N'Reko');
INSERT INTO [dbo].[OperationAssignmentType] ([Id], [Name]) VALUES (2, N'Audit');
INSERT INTO [dbo].[OperationAssignmentType] ([Id], [Name]) VALUES (3, N'To Do');
GO
-- MaterialFileReceiptType: MaterialFileReceiptTypeEnum
INSERT INTO [dbo].[MaterialFileReceiptType] ([Id], [Name]) VALUES (1, N'Received');
INSERT INTO [dbo].[MaterialFileReceiptType] ([Id], [Name]) VALUES (2, N'Returned');
GO
-- ExternalProvider: ExternalProviderEnum
INSERT INTO [dbo].[ExternalProvider] ([Id], [Name], [Url]) VALUES (1, N'Penneo', NULL);
GO
-- ElectronicInkTypeEnum: juridical persons are not offered Manually.
INSERT INTO [dbo].[ElectronicInkType] ([Id], [Name]) VALUES (1, N'Electronic'), (2, N'Manually');
GO
-- The model version the code checks (VersionTracker.CurrentCodeModelVersion).
INSERT INTO [dbo].[VersionEntry] ([ModelVersion], [Updated], [BureauVersion]) VALUES (N'420', SYSDATETIME(), NULL);
GO

-- One bureau with one head office in one region, and its first system administrator.
DECLARE @RegionId int, @BureauId int, @OfficeId int, @AdminId int;
INSERT INTO [dbo].[Region] ([Name]) VALUES (N'Region');
SET @RegionId = SCOPE_IDENTITY();
INSERT INTO [dbo].[BureauInformation] ([Name], [Ssn], [Address], [PostalCode], [City], [Telephone], [Email])
    VALUES (N'Bureau', N'', N'', N'', N'', N'', N'');
SET @BureauId = SCOPE_IDENTITY();
INSERT INTO [dbo].[Office] ([Name], [RegionFk], [BureauInformationFk], [IsHeadquartered]) VALUES (N'Head office', @RegionId, @BureauId, 1);
SET @OfficeId = SCOPE_IDENTITY();
INSERT INTO [dbo].[People] ([FirstName], [LastName], [Signature], [PersonTypeFk], [OfficeFk], [AccessLevelFk],
    [IsAdministrator], [IsActiveAdministrator], [IsClient], [IsActiveClient], [IsOfficial], [IsActiveOfficial], [IsPartner], [IsActivePartner],
    [IsPublicLimitedLiablilityCompany], [IsTimeTracked], [IsEstate], [IsLiquidated], [DK_IsLonmodtagerHovedaktionaer], [IsAdministratorDeleted], [CreatedOn])
    VALUES (N'System', N'Administrator', N'ADM', 1, @OfficeId, 1, 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, SYSDATETIME());
SET @AdminId = SCOPE_IDENTITY();
INSERT INTO [dbo].[OfficePerson] ([OfficeFk], [PersonFk]) VALUES (@OfficeId, @AdminId);
-- The office's and the administrator's external GUIDs, which the program gives every office and person it saves
-- (ExternalGuidService); the TimeView integration sends a client's office and responsible administrator by them,
-- and an office's access group by the office's OfficeAccessGroup GUID (the office sync never makes one).
INSERT INTO [dbo].[ExternalGuid] ([Guid], [Fk], [ExternalGuidTypeFk]) VALUES (N'{' + UPPER(CONVERT(nvarchar(36), NEWID())) + N'}', @OfficeId, 1);
INSERT INTO [dbo].[ExternalGuid] ([Guid], [Fk], [ExternalGuidTypeFk]) VALUES (N'{' + UPPER(CONVERT(nvarchar(36), NEWID())) + N'}', @AdminId, 2);
INSERT INTO [dbo].[ExternalGuid] ([Guid], [Fk], [ExternalGuidTypeFk]) VALUES (N'{' + UPPER(CONVERT(nvarchar(36), NEWID())) + N'}', @OfficeId, 18);
GO

-- Global settings (AdministratorFk NULL). RootFolderPath is the document root SystemManager requires.
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'RootFolderPath', N'BureauDocuments', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'CultureName', N'sv-SE', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'IsTokensBeingUsed', N'False', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'IsTimeViewBeingUsed', N'False', 1);
GO

-- OperationType, CheckPointType: the operation types of the seed's country (Sweden, the CultureName above) with their
-- checkpoints, as SE_OperationTypesRefData builds them (GUIDs, names cut at 50 characters, period and assignment types,
-- flags, order); nothing in the program writes that reference data.
DECLARE @Op int;
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{0F10F64A-36F8-4526-B0DC-A3603F568CA0}', N'Allmänna uppdragsrutiner', N'Allmänna uppdragsrutiner', 1, NULL, 1, 1, 1, 0, 1, 1, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{C449371B-8496-45EF-BBA2-306740947C6E}', N'Grunduppgifter i Byrå', N'Grunduppgifter är inlagda i Byrå', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{E041F584-A015-4FF8-8B8F-7A63F587F7B1}', N'Ny kund: ID-kontroll', N'Då en ny kund antas har ID-kontroll har utförts och dokumenterats genom kopia på ID-handlingen', 1, 0, 1, 0, 1, 1, 2, 0, 0),
    (@Op, N'{3B4B68CC-A617-4729-831D-F4EF58715F20}', N'Utvärdering av befintlig kund', N'En utvärdering av befintlig kund har genomförts och visar att kunden ska behållas', 1, 0, 1, 0, 1, 1, 3, 0, 0),
    (@Op, N'{F147A543-3213-4BF2-B834-51B05878AB6F}', N'Rådgjort med vald revisor', N'Vid kombiuppdrag har rådgjorts med vald revisor', 0, 0, 1, 0, 1, 1, 4, 0, 0),
    (@Op, N'{01696AA5-0DA4-4140-97D3-3BD0C8E6D8D8}', N'Ny kund: Uppdragsbrev har upprättats', N'Uppdragsbrev har upprättats vid nytt uppdrag', 1, 0, 1, 0, 1, 1, 5, 0, 0),
    (@Op, N'{25A2A57E-C962-49A7-A3B6-6423FB33104C}', N'Uppdragsbrev har uppdaterats', N'Uppdragsbrevet har uppdaterats för befintligt uppdrag', 1, 0, 1, 0, 1, 1, 6, 0, 0),
    (@Op, N'{C249188F-DB80-425B-B85A-DAAA57F39B87}', N'Kundmaterial registrerat', N'Kundens in- och utlämnade material har registrerats', 1, 0, 1, 0, 1, 1, 7, 0, 0),
    (@Op, N'{F7D4F0CB-E586-4EB6-9FE8-27B3B40B69FA}', N'Kontroll över fullmakter, koder etc', N'Dokumentation av fullmakter, koder, sigillnycklar och inloggningsdosor finns för betalningsuppdrag', 1, 0, 1, 0, 1, 1, 8, 0, 0),
    (@Op, N'{B753DD48-7593-4295-9900-96D7B6B4C400}', N'Verksamhetsbeskrivning har uppdaterats', N'Verksamhetsbeskrivning finns dokumenterad och är aktuell. Allmän kunskap om bransch är också dokumenterad', 1, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{C6080DA5-BDF4-449C-A841-11AB08D50532}', N'Samlingsplan uppdaterad', N'Samlingsplan bestående av systemdokumentation, behandlingshistorik och  konteringsinstruktion är uppdaterad', 1, 0, 1, 0, 1, 1, 10, 0, 0),
    (@Op, N'{553E869F-D251-4963-A58A-E7CED519277A}', N'Hänsyn till kritiska områden', N'Hänsyn har tagits till områden som kräver särskild uppmärksamhet.', 1, 0, 1, 0, 1, 1, 11, 0, 0),
    (@Op, N'{FCEA591F-6DDE-4946-996F-4AAC49E69AEC}', N'Kunskap om rutiner och transaktionsflöden', N'Kunskap har inhämtats och dokumenterats om väsentliga rutiner och transaktionsflöden', 1, 0, 1, 0, 1, 1, 12, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{EEBB76C8-4770-442E-ABA1-DDE8E128497F}', N'Redovisning månad', N'Löpande redovisning med redovisning av moms varje månad', 5, NULL, 1, 1, 1, 0, 1, 2, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{CB1AD635-80C1-47D6-A115-75B86DADE0CB}', N'Material inkommit', N'Material inkommit', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{CBA7B72B-8F8D-4AD1-9D3E-72F7F35167B4}', N'Registrerat kundreskontra', N'Registrerat kundreskontra', 0, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{4549BE03-5194-4234-9248-E444DBE46CB7}', N'Registrerat leverantörsreskontra', N'Registrerat leverantörsreskontra', 0, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{EBF34556-835A-41C6-8A82-C5646611A6F0}', N'Registrerat verifikationer', N'Registrerat verifikationer', 1, 0, 1, 0, 1, 1, 4, 0, 0),
    (@Op, N'{0111C17D-6459-45B1-8E6D-1BA44F3BECD8}', N'Stämt av moms/skatt', N'Avstämningar av moms och skatt har skett löpande', 1, 0, 1, 0, 1, 1, 5, 0, 0),
    (@Op, N'{36BE1F8D-2891-45C4-9118-46719E1F2FD2}', N'Stämt av balanskonton', N'Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats', 1, 0, 1, 0, 1, 1, 6, 0, 0),
    (@Op, N'{3DEF9963-5DCA-4499-86B1-D7576CA833B2}', N'Rapport till kund', N'Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer', 1, 0, 1, 0, 1, 1, 7, 0, 0),
    (@Op, N'{68FD2EDB-E135-440F-8635-879FA9D5F417}', N'Betalningar attesterade', N'Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren', 1, 0, 1, 0, 1, 1, 8, 0, 0),
    (@Op, N'{666FE2DC-095A-4DF7-81E8-434F41BACFA1}', N'Kombiuppdrag: alla ver attesterade', N'Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren', 0, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{C2A5D809-3931-4BD4-B65D-E9A11C43B87A}', N'eSKD lämnad', N'Elektronisk skattedeklaration är inlämnad', 1, 0, 0, 1, 1, 1, 10, 0, 0),
    (@Op, N'{923E2BDA-7779-4470-86E9-1C83EA8983FA}', N'SKD underskriven', N'SKD underskriven', 1, 0, 0, 0, 1, 1, 11, 0, 0),
    (@Op, N'{64E388FB-7542-44B9-9780-AB4CAA618C04}', N'Moms/skatt inbetald', N'Moms och skatt är inbetald', 1, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{8AE144B6-9131-44DD-A4B0-9460FBBB1A45}', N'SKD inlämnad', N'SKD inlämnad', 1, 0, 0, 0, 1, 1, 13, 0, 0),
    (@Op, N'{92DC0B18-1546-48F1-B583-85909B67BCE6}', N'Kopia på deklaration', N'Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket', 1, 0, 1, 0, 1, 1, 14, 0, 0),
    (@Op, N'{FFD2237B-E12C-4CEB-BDA4-F266709D9096}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 15, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{527FC66B-669B-4141-916C-084DC5224D14}', N'Redovisning kvartal', N'Löpande redovisning med redovisning av moms varje kvartal', 4, NULL, 1, 1, 1, 1, 1, 3, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{5EF8DF20-36EC-4902-81C9-C6362BFF4602}', N'Material inkommit', N'Material inkommit', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{958EEDE6-5B7A-408D-BA7C-971362A35650}', N'Registrerat kundreskontra', N'Registrerat kundreskontra', 0, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{1B195360-C243-414A-89F5-08F2F1EC6F03}', N'Registrerat leverantörsreskontra', N'Registrerat leverantörsreskontra', 0, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{AC4A7BAA-7ACD-4215-8A45-0534DDE88BC0}', N'Registrerat verifikationer', N'Registrerat verifikationer', 1, 0, 1, 0, 1, 1, 4, 0, 0),
    (@Op, N'{CFC69205-E9EA-4CC6-8A80-02837A32E3B5}', N'Stämt av moms/skatt', N'Avstämningar av moms och skatt har skett löpande', 1, 0, 1, 0, 1, 1, 5, 0, 0),
    (@Op, N'{A9A0E41B-9F70-406A-A0A1-AEEA9AA51DE6}', N'Stämt av balanskonton', N'Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats', 1, 0, 1, 0, 1, 1, 6, 0, 0),
    (@Op, N'{A425B549-86B7-4B94-9BB0-B2A05186CED5}', N'Rapport till kund', N'Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer', 1, 0, 1, 0, 1, 1, 7, 0, 0),
    (@Op, N'{B4418383-F1EA-42AA-B8D0-479A37CBABBD}', N'Betalningar attesterade', N'Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren', 1, 0, 1, 0, 1, 1, 8, 0, 0),
    (@Op, N'{C817F4E4-2BD2-4582-A2C4-0F28CF32627A}', N'Kombiuppdrag: alla ver attesterade', N'Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren', 0, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{5461BC68-2608-4D46-88DD-79CD3C64360D}', N'eSKD lämnad', N'Elektronisk skattedeklaration är inlämnad', 1, 0, 0, 1, 1, 1, 10, 0, 0),
    (@Op, N'{162AE57F-5879-4A0E-9789-2A6212B4D982}', N'SKD underskriven', N'SKD underskriven', 1, 0, 0, 0, 1, 1, 11, 0, 0),
    (@Op, N'{20832304-9B2C-48A1-BC2D-AFC338DCDB15}', N'Moms/skatt inbetald', N'Moms och skatt är inbetald', 1, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{43356C0F-3424-4B5B-A1AC-7C17CC5620C5}', N'SKD inlämnad', N'SKD inlämnad', 1, 0, 0, 0, 1, 1, 13, 0, 0),
    (@Op, N'{A4787169-DE88-4C71-B216-1915FF933862}', N'Kopia på deklaration', N'Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket', 1, 0, 1, 0, 1, 1, 14, 0, 0),
    (@Op, N'{E1761998-CBF4-4393-8FF9-3913FC5A152C}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 15, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{8F4505CB-3324-4733-AF42-115F7A4C7F16}', N'Redovisning år', N'Löpande redovisning', 1, NULL, 0, 1, 1, 0, 1, 4, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{B3B4826A-EAF8-4949-805E-5EE23003A122}', N'Material inkommit', N'Material inkommit', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{00183923-BB99-4003-AEDC-AB939C5100A7}', N'Registrerat kundreskontra', N'Registrerat kundreskontra', 0, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{7C4F932F-AACD-4AE0-A172-79ED82FFE72A}', N'Registrerat leverantörsreskontra', N'Registrerat leverantörsreskontra', 0, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{163BE07D-C6F7-4F6F-8E4E-6200C22DADCE}', N'Registrerat verifikationer', N'Registrerat verifikationer', 1, 0, 1, 0, 1, 1, 4, 0, 0),
    (@Op, N'{F72B40E0-897A-4886-A0AC-B7A6C36D6086}', N'Stämt av moms/skatt', N'Avstämningar av moms och skatt har skett löpande', 1, 0, 1, 0, 1, 1, 5, 0, 0),
    (@Op, N'{8FEA0F1F-F3EC-4DA3-A85D-2F398998B43E}', N'Stämt av balanskonton', N'Avstämningar av väsentliga balanskonton har skett löpande och dokumenterats', 1, 0, 1, 0, 1, 1, 6, 0, 0),
    (@Op, N'{C3D7EE5A-8D63-48D4-8750-AC41F5E37E04}', N'Rapport till kund', N'Rapporter över det ekonomiska läget har löpande analyserats och överlämnats till uppdragsgivaren tillsammans med lämpliga kommentarer', 1, 0, 1, 0, 1, 1, 7, 0, 0),
    (@Op, N'{27745C1B-3348-42F5-8240-F34A568C76F3}', N'Betalningar attesterade', N'Verifikationer som utgör betalningar och/eller uppgår till betydande belopp är attesterade av uppdragsgivaren', 1, 0, 1, 0, 1, 1, 8, 0, 0),
    (@Op, N'{50289F91-1509-49EC-AB84-0E562B8B6ED4}', N'Kombiuppdrag: alla ver attesterade', N'Vid kombiuppdrag: Samtliga verifikationer är attesterade av uppdragsgivaren', 0, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{D076F640-7C92-4266-B297-294A576722E6}', N'eSKD lämnad', N'Elektronisk skattedeklaration är inlämnad', 1, 0, 0, 1, 1, 1, 10, 0, 0),
    (@Op, N'{36BD9607-F932-4D71-8328-C8AAD143EABF}', N'SKD underskriven', N'SKD underskriven', 1, 0, 0, 0, 1, 1, 11, 0, 0),
    (@Op, N'{3DAF50C4-4AEF-431F-A8E2-A0F6E6CAE2A8}', N'Moms/skatt inbetald', N'Moms och skatt är inbetald', 1, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{25E85D6C-0EB0-490A-8AF2-D31577550CF0}', N'SKD inlämnad', N'SKD inlämnad', 1, 0, 0, 0, 1, 1, 13, 0, 0),
    (@Op, N'{34056DB2-875F-4CFA-AAAF-1771060977AB}', N'Kopia på deklaration', N'Kopior tagits på alla deklarationer och rapporter som skickats till Skatteverket', 1, 0, 1, 0, 1, 1, 14, 0, 0),
    (@Op, N'{563D3D5E-5275-4C41-B60A-2353AE5B811C}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 15, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{9A652114-7C3C-4BD6-A5B1-5EF55908FC59}', N'Lönehantering', N'Lönehantering', 5, NULL, 1, 1, 1, 0, 1, 5, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{117E6DD5-AD28-4755-8462-730F30FB49F7}', N'Material inkommit', N'Löneunderlag inkommit', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{56846264-6CC9-4707-9E4F-EE3A42052FC3}', N'Löneberedning klar', N'Löneberedning klar', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{A883E768-3A86-471B-867F-95D0AEA21681}', N'Lönekörning klar', N'Lönekörning klar', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{BCBF8B63-5855-4E6D-9848-25D1E22C2AC5}', N'Lönespecar skickade', N'Lönespecifikationerna har skickats', 1, 0, 0, 0, 1, 1, 4, 0, 0),
    (@Op, N'{30719E38-87CB-41C3-8B1F-E1B4F291E309}', N'Utbetalning gjord', N'Utbetalning gjord', 1, 0, 0, 0, 1, 1, 5, 0, 0),
    (@Op, N'{5C3E4FBF-7D71-4B66-970C-CB8BFCFEE762}', N'eSKD lämnad', N'eSKD lämnad', 1, 0, 0, 0, 1, 1, 6, 0, 0),
    (@Op, N'{6750AEDC-C944-46BB-B18C-62F421D6D76C}', N'SKD ifylld', N'SKD ifylld', 0, 0, 0, 0, 1, 1, 7, 0, 0),
    (@Op, N'{0B6D87FB-0A50-465C-99E3-D7E401246D54}', N'SKD underskriven', N'SKD underskriven', 0, 0, 0, 0, 1, 1, 8, 0, 0),
    (@Op, N'{1B28B532-8E39-4041-82C8-2123144613CA}', N'Arbetsgivaravgift betald', N'Arbetsgivaravgift betald', 0, 0, 0, 0, 1, 1, 9, 0, 0),
    (@Op, N'{78563F45-4635-419B-AF36-3CFE85E1B603}', N'SKD inlämnad', N'SKD inlämnad', 1, 0, 0, 0, 1, 1, 10, 0, 0),
    (@Op, N'{C98712AD-7390-4070-98B7-C1C2447E6B28}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 11, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{75E7FE97-8159-470C-BB66-B7FF737BEC43}', N'Lönehantering, årsskifte', N'Lönehantering, årsskifte', 1, NULL, 1, 1, 1, 1, 1, 6, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{3352D882-5671-4081-86A4-EB042B5589BF}', N'KU upprättad', N'KU upprättad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{DDC222DB-DEC6-4935-9DC1-E199833C6CED}', N'KU skickad till anställda', N'KU skickad till anställda', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{B8D400C8-2E62-48E4-99D7-874DA2514BCD}', N'KU skickad till SKV', N'KU skickad till SKV', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{9C6CE866-9026-4836-BB10-90951EE5BD30}', N'FORA inrapporterad', N'FORA inrapporterad', 1, 0, 0, 0, 1, 1, 4, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{E86E90BC-B189-4E07-82C0-03BA834D5A0F}', N'Bokslut', N'Bokslut', 1, 1, 1, 1, 1, 0, 1, 7, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{A3BCF413-2D1F-4945-8209-6C01EB71EC43}', N'Checklista till kund', N'Checklista inför bokslut har översänts till kund', 1, 0, 1, 0, 1, 1, 1, 0, 0),
    (@Op, N'{97B66AE2-5D51-40F3-A1D7-7D3AD9D47587}', N'Material inkommit', N'Material inkommit', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{E68ABA21-0A7E-40BA-872E-D5376743602A}', N'Bokslut påbörjat', N'Bokslut påbörjat', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{1D366DBF-6FBC-4D3E-B211-3BAC9E0135C3}', N'IB avstämd', N'Avstämning av ingående balanser har genomförts', 1, 0, 1, 0, 1, 1, 4, 0, 0),
    (@Op, N'{2279B044-8934-404C-BBF7-549567A4F911}', N'Redovisning kontrollerad', N'Redovisningens kvalitet och annans arbete har kontrollerats', 1, 0, 1, 0, 1, 1, 5, 0, 0),
    (@Op, N'{8CBE255C-9DBF-45DF-82CA-EA0023C838CB}', N'Bruttovinstkontroll', N'Bruttovinstkontroll har genomförts och avvikelser har analyserats', 1, 0, 1, 0, 1, 1, 6, 0, 0),
    (@Op, N'{63C8A304-5E29-486A-AC9A-29C012E194AC}', N'Händelser efter årets slut', N'Hänsyn har tagits till händelser efter räkenskapsårets slut', 1, 0, 1, 0, 1, 1, 7, 0, 0),
    (@Op, N'{BE5EAF58-C137-4022-B036-EF34675E7337}', N'Kontrollfrågor i Bokslut', N'Tillämpliga kontrollfrågor i Bokslut har använts', 1, 0, 1, 0, 1, 1, 8, 0, 0),
    (@Op, N'{38052E00-0DDE-47E5-9F7B-1C672A10852A}', N'Rapportering av väsentliga händelser', N'Slutgiltig rapportering av väsentliga händelser har upprättats', 1, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{AC1C6037-2800-409B-BEB7-C0F9D230F8CB}', N'Resultatplanering', N'Resultatplanering har genomförts enligt uppdragsgivarens behov', 1, 0, 1, 0, 1, 1, 10, 0, 0),
    (@Op, N'{B2DC73F0-4A32-4175-92EE-F717256D10C7}', N'Analys av nyckeltal/kassaflöde', N'Nyckeltal och kassaflöde har analyserats', 1, 0, 1, 0, 1, 1, 11, 0, 0),
    (@Op, N'{6000FA2E-9C2E-4CF0-894F-18E34D6D9291}', N'Bokslut klart', N'Bokslut färdigställt', 0, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{47A638E2-702B-4C2E-881B-046605A3B1F5}', N'ÅR klar', N'Årsredovisning färdigställd', 1, 0, 0, 0, 1, 1, 13, 0, 0),
    (@Op, N'{F5DA9B1F-5D1B-41AA-A4DA-8267A37E02C8}', N'Överfört till Företagsplatsen', N'Överföring av bokslutsuppgifter och rapporter har skett till Företagsplatsen för rapportering till kund', 1, 0, 0, 0, 1, 1, 14, 0, 0),
    (@Op, N'{365E161A-20E5-42A5-8191-AF5EC5E37532}', N'ÅR till revisor', N'Årsredovisningen lämnad till revisor', 0, 0, 0, 1, 1, 1, 15, 0, 0),
    (@Op, N'{8E33F58C-81AD-40A6-BB07-564B8D276CFF}', N'ÅR godkänd av revisor', N'Årsredovisningen godkänd av revisor', 1, 0, 0, 0, 1, 1, 16, 0, 0),
    (@Op, N'{A3FA9173-B003-4B7C-AF38-53A95663B388}', N'ÅR lämnad för underskrift', N'Årsredovisning lämnad för underskrift', 0, 0, 0, 0, 1, 1, 17, 0, 0),
    (@Op, N'{7BFD2F38-BF36-4BA0-A905-DCC753CDF86D}', N'ÅR underskriven', N'Årsredovisning underskriven', 1, 0, 1, 0, 1, 1, 18, 0, 0),
    (@Op, N'{ED0291E2-0576-4DBD-8A57-73EADF35E756}', N'Inlämnad till Bolagsverket', N'Inlämnad till Bolagsverket', 0, 0, 0, 0, 1, 1, 19, 0, 0),
    (@Op, N'{2B44160F-7BDA-4130-AC6B-162DD8FEA7B3}', N'Godkänd av Bolagsverket', N'Godkänd av Bolagsverket', 1, 0, 0, 0, 1, 1, 20, 0, 0),
    (@Op, N'{7E4A017B-2647-4FA3-BEA8-2FEC78DA6149}', N'Räkenskapsinfo. har arkiverats', N'Redovisningskonsulten är ansvarig för arkivering av dokumentationen över sitt eget arbete. Attesterade bokföringsordrar utgör räkenskapsinformation och ska arkiveras', 1, 0, 1, 0, 1, 1, 21, 0, 0),
    (@Op, N'{DA241C07-5219-4982-B9B8-C0FDBA22EE0D}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 22, 0, 0),
    (@Op, N'{AB357E6C-26F4-4914-A7C7-3EF1DC3B3784}', N'Bokslutet genomgånget med kund', N'Genomgång av bokslutet har hållits med kunden', 1, 0, 1, 0, 1, 1, 23, 0, 0),
    (@Op, N'{75911C08-97A2-483B-A29B-519D12CB50F5}', N'Bokslutsrapport har avlämnats', N'Bokslutsrapport har avlämnats', 1, 0, 1, 0, 1, 1, 24, 0, 0),
    (@Op, N'{CBC4ABFD-03C6-4B83-8005-461390A4D915}', N'Budget/prognos upprättad', N'Budgetar och prognoser på kortare och längre sikt har upprättats', 1, 0, 1, 0, 1, 1, 25, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{814DC0E6-D7DA-4F75-AEB0-2C4FA8E9990B}', N'Periodbokslut, månad', N'Periodbokslut, månad', 5, NULL, 1, 1, 1, 0, 1, 8, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{85902461-03D2-4713-ADA9-2FD2006581AA}', N'Bokslut påbörjat', N'Bokslut påbörjat', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{387AEB0E-3DA7-43ED-B517-C9BD72E2E376}', N'Bokslut klart', N'Bokslut färdigställt', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{593ABD1F-4349-4FAE-894D-676C27A76084}', N'Periodbokslut, kvartal', N'Periodbokslut, kvartal', 4, NULL, 1, 1, 1, 0, 1, 9, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{D16083A6-E2B0-47C6-84FF-0D4DC60C7C13}', N'Bokslut påbörjat', N'Bokslut påbörjat', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{A2233775-C53A-4365-AB39-D92987D80973}', N'Bokslut klart', N'Bokslut färdigställt', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{2DD15AB8-F599-46C6-8437-413206DC9FFE}', N'Periodbokslut, tertial', N'Periodbokslut, tertial', 3, NULL, 1, 1, 1, 0, 1, 10, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{9D110552-3147-4369-8CEA-41BA84548823}', N'Bokslut påbörjat', N'Bokslut påbörjat', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{617B197E-134C-458D-AEE9-16D2C8CC2205}', N'Bokslut klart', N'Bokslut färdigställt', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{9DB9C62A-FA75-46F3-BB2E-49B9260DA953}', N'Periodbokslut, halvår', N'Periodbokslut, halvår', 2, NULL, 1, 1, 1, 0, 1, 11, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{CD5C2EDD-C3E4-4030-8A84-694378D4A25A}', N'Bokslut påbörjat', N'Bokslut påbörjat', 0, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{8F1C557C-5C32-4623-BD4A-6EB68B2F9C00}', N'Bokslut klart', N'Bokslut färdigställt', 0, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{C95FAEA8-940F-45FC-803D-E4ECF9CAD7EF}', N'Preliminärbokslut', N'Preliminärbokslut', 1, NULL, 1, 0, 1, 0, 1, 12, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{5EEB9C6F-34F9-4C76-8BC9-FB1BC326AA8C}', N'Påbörjat', N'Påbörjat', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{0F1A7A7B-1D5A-4D7A-9BA2-93B02ED109FC}', N'Bokslut klart', N'Bokslut färdigställt', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{63FD8481-6B31-451B-A884-F84D4D60404D}', N'Revision', N'Revision', 1, 2, 1, 1, 1, 0, 1, 13, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{EBA4A0B3-FF54-4A3F-8C86-0CEC3ACAA999}', N'Uppdragsbedömning', N'Accept av uppdrag - Utvärdering av uppdrag genomförd', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{DF6F14E6-8649-4A53-8255-E3AF69CBE162}', N'Oberoendeanalys', N'Accept av uppdrag - Oberoendeanalys upprättad/uppdaterad', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{06BE0D7B-97A0-4387-B1FC-DBFFE5031C8C}', N'Uppdragsbrev', N'Accept av uppdrag - Aktuellt uppdragsbrev existerar', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{771C24CF-1AE7-4F50-9365-5FA77579CDCD}', N'Väsentlighetsnivå', N'Planering - Väsentlighetsnivå bestämd', 1, 0, 0, 0, 1, 1, 4, 0, 0),
    (@Op, N'{013DE7BD-2749-411B-BDAA-BB7569276423}', N'Planeringsmöte – kund', N'Planering - Planeringsmöte med kund genomfört', 1, 0, 0, 0, 1, 1, 5, 0, 0),
    (@Op, N'{70D38940-10BB-45A4-A861-3220B9B7734C}', N'Planeringsmöte – internt', N'Planering - Internt planeringsmöte genomfört', 1, 0, 0, 0, 1, 1, 6, 0, 0),
    (@Op, N'{D4DAC463-4657-4A4C-89AF-515E4257FC2B}', N'Övergr rev strategi', N'Planering - Övergripande revisionsstrategi upprättad', 1, 0, 0, 0, 1, 1, 7, 0, 0),
    (@Op, N'{C81357FD-BDB9-416B-8028-4FC542F575DA}', N'IK har bedömts', N'Riskbedömning - Interna kontroller (relevanta för revisionen) har identifierats och bedömts', 1, 0, 0, 0, 1, 1, 8, 0, 0),
    (@Op, N'{BB29864E-3449-4E0B-931E-593F876D83D9}', N'Inneboende risk', N'Riskbedömning - Inneboende risker har identifierats och bedömts', 1, 0, 0, 0, 1, 1, 9, 0, 0),
    (@Op, N'{3A385F48-B285-44D4-9788-A87B52A91843}', N'Kontrollrisk', N'Riskbedömning - Kontrollrisker har identifierats och bedömts', 1, 0, 0, 0, 1, 1, 10, 0, 0),
    (@Op, N'{BCF0F8EC-4792-4023-A940-D0DED2EB96BD}', N'Betydande risk', N'Riskbedömning - Betydande risker har kommunicerats', 1, 0, 0, 0, 1, 1, 11, 0, 0),
    (@Op, N'{53CE33B0-D500-4A54-9B17-1C26A6DE14D6}', N'Risk för väs fel', N'Riskbedömning - Risken för väsentliga felaktigheter (oegentligheter och fel) har bedömts', 1, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{DA8497F2-6E55-400D-BC85-A55C472DEB13}', N'Granskningsplan', N'Riskbedömning - Granskningsplan upprättad', 1, 0, 0, 0, 1, 1, 13, 0, 0),
    (@Op, N'{04449111-F631-4E9E-AF6D-4726F6668996}', N'IB avstämts', N'Riskhantering – Ingående balanser avstämda', 1, 0, 0, 0, 1, 1, 14, 0, 0),
    (@Op, N'{889A4A46-9FA0-4B65-BC4F-C2CE1C4F57B4}', N'Löp granskning', N'Riskhantering – Löpande granskning genomförd', 1, 0, 0, 0, 1, 1, 15, 0, 0),
    (@Op, N'{2095A345-EBF4-4CEA-A103-5AC8842951FC}', N'Analytisk granskn', N'Riskhantering – Analytisk granskning genomförd', 1, 0, 0, 0, 1, 1, 16, 0, 0),
    (@Op, N'{7D355D6A-E6B1-459D-A94D-60E14D48EB46}', N'Uttal från f ledn', N'Riskhantering – Uttalande från företagsledningen har inhämtats', 1, 0, 0, 0, 1, 1, 17, 0, 0),
    (@Op, N'{65D2C4F2-5D55-46A8-AC34-C3446012E63C}', N'Granskning RR/BR', N'Riskhantering – Granskning av poster i RR/BR genomförd', 1, 0, 0, 0, 1, 1, 18, 0, 0),
    (@Op, N'{4FF24DC0-E5D0-44DE-8372-7FF807636868}', N'Övrig granskning', N'Riskhantering – Övrig granskning, bedömning av fortsatt drift mm genomförd', 1, 0, 0, 0, 1, 1, 19, 0, 0),
    (@Op, N'{E991687D-AE6D-4262-B006-5E73637D5514}', N'Granskning av ÅR', N'Riskhantering – Granskning av ÅR genomförd', 1, 0, 0, 0, 1, 1, 20, 0, 0),
    (@Op, N'{51D86DC3-96B2-4720-A74D-410BD489CD5C}', N'Revisions PM', N'Rapportering – Intern rapportering genomförd', 1, 0, 0, 0, 1, 1, 21, 0, 0),
    (@Op, N'{C44C9080-B636-40ED-87F9-B83F164869FC}', N'Extern rapportering', N'Rapportering – Extern rapportering genomförd', 1, 0, 0, 0, 1, 1, 22, 0, 0),
    (@Op, N'{6449462B-A881-4EC0-821F-29BFC4A9C30F}', N'Rev berättelse', N'Rapportering – Revisionsberättelse upprättad', 1, 0, 0, 0, 1, 1, 23, 0, 0),
    (@Op, N'{25009616-274B-4A99-AA4F-DBEC61DA0AF6}', N'Riskbedömning', N'Riskbedömning', 0, 0, 0, 0, 1, 1, 24, 0, 0),
    (@Op, N'{E2D2B572-709E-4424-AB3D-AFBFF4A41E3F}', N'Riskhantering', N'Riskhantering', 0, 0, 0, 0, 1, 1, 25, 0, 0),
    (@Op, N'{AC55A016-C2EB-4441-B15D-99D312E425B1}', N'Löpande granskning', N'Löpande granskning', 0, 0, 0, 0, 1, 1, 26, 0, 0),
    (@Op, N'{8B44C06D-7CBF-4D27-9274-291F74A16B78}', N'Bokslutsgranskning', N'Bokslutsgranskning', 0, 0, 0, 0, 1, 1, 27, 0, 0),
    (@Op, N'{778CEB4F-2C44-4511-8E7A-E1B5102F913E}', N'Avslutning', N'Avslutning', 0, 0, 0, 0, 1, 1, 28, 0, 0),
    (@Op, N'{4401FC99-B815-462E-9D13-09B76ADF9B14}', N'Rapportering', N'Rapportering', 0, 0, 0, 0, 1, 1, 29, 0, 0),
    (@Op, N'{5B0C482A-9163-4BF9-A7DB-5A121299A63C}', N'Intern rapportering', N'Intern rapportering', 0, 0, 0, 0, 1, 1, 30, 0, 0),
    (@Op, N'{F9419768-8C73-45C2-9F2E-423636FFA451}', N'Intyg', N'Intyg', 0, 0, 0, 0, 1, 1, 31, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{2BF70FB6-443A-43FA-A6E0-0EA1CF01F208}', N'Inkomstdeklaration', N'Inkomstdeklaration', 1, 1, 1, 1, 1, 0, 1, 14, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{49E2B426-5C30-469B-9E40-14FA673538CA}', N'Anstånd sökt', N'Anstånd sökt', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{AAB7CEF0-FA86-4801-A053-70FEC23CEFC4}', N'Anstånd beviljat', N'Anstånd beviljat', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{03E88E98-53E9-4E2B-B41A-497FDA641D7C}', N'Biträdet i uppdragsbrev', N'Biträdet är med i uppdragsbrev', 1, 0, 1, 0, 1, 1, 3, 0, 0),
    (@Op, N'{ED53CDB0-4ECF-4326-87C8-0FFE1AFD2947}', N'Material inkommit', N'Material inkommit', 1, 0, 0, 0, 1, 1, 4, 0, 0),
    (@Op, N'{F619403C-40C2-4F20-918A-8C10A251FE5D}', N'INKD påbörjad', N'INKD påbörjad', 1, 0, 0, 0, 1, 1, 5, 0, 0),
    (@Op, N'{8D1D5989-BEBB-46EF-81A4-77CA0F9FD835}', N'INKD klar', N'INKD klar', 1, 0, 0, 0, 1, 1, 6, 0, 0),
    (@Op, N'{AC863BCC-2509-4232-AA21-CF8BD24D81D2}', N'INKD till klient', N'INKD till klient', 1, 0, 0, 0, 1, 1, 7, 0, 0),
    (@Op, N'{5AABD40D-D22C-4BC6-B6FC-0650A35EFF40}', N'INKD underskriven', N'INKD underskriven', 1, 0, 0, 0, 1, 1, 8, 0, 0),
    (@Op, N'{053F59F0-3EB7-4C9A-B7DF-3B60D0429EB9}', N'Avstämt mot checklista', N'Avstämt mot checklista REKO i Skatt', 1, 0, 1, 0, 1, 1, 9, 0, 0),
    (@Op, N'{E80CBD0A-193C-4456-8A79-962932F4306D}', N'INKD till SKV', N'INKD inlämnad till SKV', 1, 0, 0, 0, 1, 1, 10, 0, 0),
    (@Op, N'{34C42C44-1DBF-4129-AEB6-67B4B6F5A415}', N'SRU klar för inlämning', N'SRU klar för inlämning', 1, 0, 0, 0, 1, 1, 11, 0, 0),
    (@Op, N'{B05E27E8-BB69-4386-B229-3609F900184B}', N'SRU inlämnad', N'SRU inlämnad', 1, 0, 0, 0, 1, 1, 12, 0, 0),
    (@Op, N'{15B4E177-D9A3-44AF-A3FE-23987D856E5A}', N'Arbetet dokumenterat', N'Arbetet är väl dokumenterat', 1, 0, 1, 0, 1, 1, 13, 0, 0),
    (@Op, N'{E775D4A1-BF1B-4797-BA85-257DE01B08AD}', N'Material återlämnat', N'Material återlämnat', 1, 0, 0, 0, 1, 1, 14, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{CFD01B97-7233-4E8B-94E0-C32D3106DF98}', N'Preliminärdeklaration', N'Preliminärdeklaration', 1, NULL, 1, 0, 1, 0, 1, 15, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{5ABD3197-A28D-4E3C-B4B2-E31E3D1BA5E8}', N'Påbörjad', N'Påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{EB15B41A-A443-4078-B82D-BB7CE299D5AE}', N'Klar', N'Preliminärdeklaration klar', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{838CE191-6C1E-433D-97A1-32BE0AD88DF5}', N'Inlämnad', N'Inlämnad SKV', 1, 0, 0, 0, 1, 1, 3, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{722F20CD-9647-4DF9-B90E-9CBD9E7010B2}', N'Skatt och avgiftsanmälan', N'Skatt och avgiftsanmälan', 1, NULL, 1, 0, 1, 0, 1, 16, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{6B269157-88F7-4157-9BE8-1F55243ECBF0}', N'Påbörjad', N'Påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{7150061F-C389-463F-A0C0-1AE275942FEF}', N'Klar', N'Skatt och avgiftsanmälan klar', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{25792789-ACE2-42E9-BA3B-961ED84A208A}', N'Inlämnad', N'Inlämnad SKV', 1, 0, 0, 0, 1, 1, 3, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{5D6992FC-18DA-4180-A507-C0E135D76C47}', N'Jämkningsansökan', N'Jämkningsansökan', 1, NULL, 1, 0, 1, 0, 1, 17, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{E8577067-C50D-406A-B4A9-F52E8E7DCAFC}', N'Påbörjad', N'Påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{6A2F0FD8-E902-4C5D-9EF6-B68F30E2ABBE}', N'Klar', N'Jämkningsansökan klar', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{2D9E7161-E37C-48A2-A520-4392EE7D3CB9}', N'Inlämnad', N'Inlämnad SKV', 1, 0, 0, 0, 1, 1, 3, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{48D785C7-E05D-49A8-ADBE-E50B00CE6930}', N'Boutredning', N'Boutredning', 6, NULL, 0, 1, 1, 0, 1, 18, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{4664835D-7427-4D50-ABD6-AA4DF63E9836}', N'Påbörjat', N'Påbörjat', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{B816DC55-D7CB-4984-9633-0C67A651C55E}', N'Kallelse skickad', N'Kallelse skickad', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{5178ECA9-CD02-4B4A-9402-71AA0EE4F0EB}', N'Kallelsebevis mottaget', N'Kallelsebevis mottaget', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{20B62963-DA10-47F9-848B-3E6F8C990A7A}', N'Förrättning', N'Förrättning', 1, 0, 0, 0, 1, 1, 4, 0, 0),
    (@Op, N'{E7006329-2B6F-4BD7-95D1-5C506640C756}', N'Bouppteckning', N'Bouppteckning', 1, 0, 0, 0, 1, 1, 5, 0, 0),
    (@Op, N'{62EDEC13-3EC5-48F0-8E10-A7FA208F33AA}', N'Bouppteckning till SKV', N'Bouppteckning till SKV', 1, 0, 0, 0, 1, 1, 6, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{A142CBDF-41B7-41CF-A8F6-A27994E4F1A3}', N'Transaktionsanalys', N'Transaktionsanalys', 1, NULL, 1, 1, 1, 0, 1, 19, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{4B72CE5C-CAD4-450F-AF0D-981FD05B032A}', N'Transaktionsanalys påbörjad', N'Transaktionsanalys påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{0EF33805-8720-4240-877D-E090653E21B0}', N'Transaktionsanalys klar', N'Transaktionsanalys klar', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{90EB4CFB-492F-4AD7-8A32-68C4AD85B3A0}', N'Transaktionsanalys, månad', N'Transaktionsanalys, månad', 5, NULL, 0, 1, 1, 0, 1, 20, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{C372C423-55C6-4AD1-8223-55E9117E935C}', N'Transaktionsanalys påbörjad', N'Transaktionsanalys påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{B3F1123C-8BCC-4AD3-A1DB-37BA1A12038F}', N'Transaktionsanalys klar', N'Transaktionsanalys klar', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{8C289ADE-1D46-470C-A4BF-D74B0894725A}', N'Transaktionsanalys, kvartal', N'Transaktionsanalys, kvartal', 4, NULL, 0, 1, 1, 0, 1, 21, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{846F2687-4AE4-48A1-9100-57D6DEF67E7F}', N'Transaktionsanalys påbörjad', N'Transaktionsanalys påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{B5CF9651-73F9-44BD-A6DB-4F84838747AA}', N'Transaktionsanalys klar', N'Transaktionsanalys klar', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{5A418F04-5C63-4914-BD26-C8D566B88FEE}', N'Transaktionsanalys, tertial', N'Transaktionsanalys, tertial', 3, NULL, 0, 1, 1, 0, 1, 22, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{D340A92E-E195-47D8-8D2A-CBB880AEA6F2}', N'Transaktionsanalys påbörjad', N'Transaktionsanalys påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{24BDA16D-E890-4A5F-ACE1-5DE3AE98D74D}', N'Transaktionsanalys klar', N'Transaktionsanalys klar', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{BA004C8B-9A9A-4162-B560-CAF4CCED0727}', N'Transaktionsanalys, halvår', N'Transaktionsanalys, halvår', 2, NULL, 0, 1, 1, 0, 1, 23, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{E703FD55-45B6-43EA-8F27-24059C4F298B}', N'Transaktionsanalys påbörjad', N'Transaktionsanalys påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{1CC80FD6-E459-48A9-92F0-9C70953A9BD3}', N'Transaktionsanalys klar', N'Transaktionsanalys klar', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{0AE85F8C-9EA5-40BA-BDE3-F6CC163085C7}', N'Koncernredovisning', N'Koncernredovisning', 1, NULL, 1, 1, 1, 0, 1, 24, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{1A5E7DC6-0CE7-4465-8F66-A4D31FE756D1}', N'Koncernfil skapad', N'Koncernfil skapad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{C333EF50-E449-4AC4-A876-C7595EC149FE}', N'Bokslutssaldon uppdaterade', N'Bokslutssaldon uppdaterade', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{4541BFED-6D20-4598-9BFB-BD57014BC6A9}', N'Förvärvsanalys inlagd', N'Förvärvsanalys inlagd', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{BC1B77D9-22E0-4A0A-95D3-D433B05CEB3C}', N'Koncernsammanställning klar', N'Koncernsammanställning klar', 1, 0, 0, 0, 1, 1, 4, 0, 0),
    (@Op, N'{9D3DE75C-CFB6-4435-8164-FDE7C7FA22B1}', N'Koncernredovisning färdigställd', N'Koncernredovisning färdigställd', 1, 0, 0, 0, 1, 1, 5, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{3C01B2D2-8199-40F0-8582-3E81962A3D64}', N'Koncernredovisning, månad', N'Koncernredovisning, månad', 5, NULL, 0, 1, 1, 0, 1, 25, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{26FB46B6-D152-499D-8792-41D128C03977}', N'Koncernredovisning påbörjad', N'Koncernredovisning påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{DF07075C-110E-40B2-A240-227346027AB4}', N'Koncernredovisning färdigställd', N'Koncernredovisning färdigställd', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{31787C0A-47BA-4DB8-A525-44C91A2D11BC}', N'Koncernredovisning, kvartal', N'Koncernredovisning, kvartal', 4, NULL, 0, 1, 1, 0, 1, 26, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{C0B5CBE9-A0E4-4676-A98A-9028F3971CD7}', N'Koncernredovisning påbörjad', N'Koncernredovisning påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{7C7385E7-6885-4A9B-A1F1-BE5C79EC8820}', N'Koncernredovisning färdigställd', N'Koncernredovisning färdigställd', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{90C83E27-1995-4D21-A7CA-B5FCE10844F7}', N'Koncernredovisning, tertial', N'Koncernredovisning, tertial', 3, NULL, 0, 1, 1, 0, 1, 27, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{DEA7AC8F-4E28-4F47-82B3-807FFBF810DD}', N'Koncernredovisning påbörjad', N'Koncernredovisning påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{9AC5E7D5-3AD0-4673-963E-EB6195EF5C36}', N'Koncernredovisning färdigställd', N'Koncernredovisning färdigställd', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{EED7DB4B-0E5B-4422-9BF6-C85CF790EDA2}', N'Koncernredovisning, halvår', N'Koncernredovisning, halvår', 2, NULL, 0, 1, 1, 0, 1, 28, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{04F96467-28CA-4FA2-8B44-420406487014}', N'Koncernredovisning påbörjad', N'Koncernredovisning påbörjad', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{0301524C-A2C8-4B5C-996C-3CE71AA0B72A}', N'Koncernredovisning färdigställd', N'Koncernredovisning färdigställd', 1, 0, 0, 0, 1, 1, 2, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{E05A3756-A84D-4BC5-916A-FF2905A0F362}', N'GDPR Inventering', N'GDPR Inventering', 4, NULL, 1, 1, 1, 1, 1, 29, 0, 0, 0, 0);
SET @Op = SCOPE_IDENTITY();
INSERT INTO [dbo].[CheckPointType] ([OperationTypeFk], [GuidIdentifier], [Name], [Description], [IsActive], [IsToDo], [IsReko], [IsDeliverance], [IsSystemDefined], [CanUserChangeCommand], [Order], [IsDeleted], [CanInActivateCheckPoint]) VALUES
    (@Op, N'{64F2A736-0C23-424C-AF3B-59502AF6F811}', N'Kontrollera onödiga relationer/rollpersoner', N'Kontrollera onödiga relationer/rollpersoner', 1, 0, 0, 0, 1, 1, 1, 0, 0),
    (@Op, N'{4A5EA407-9B24-4659-8960-8477614255A3}', N'Kontrollera intern data/kommentarer', N'Kontrollera intern data/kommentarer', 1, 0, 0, 0, 1, 1, 2, 0, 0),
    (@Op, N'{EDE39E5A-DF3D-4449-A905-2EE34B459A88}', N'Kontrollera data i egendefinierade fält', N'Kontrollera data i egendefinierade fält', 1, 0, 0, 0, 1, 1, 3, 0, 0),
    (@Op, N'{AE5078A9-712E-4902-A1CE-5DD818C7B79F}', N'Kontrollera ändringar i avtal', N'Kontrollera ändringar i avtal', 1, 0, 0, 0, 1, 1, 4, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{E5022913-21A7-4273-BC04-F548486C6CCC}', N'Extra ledighet', N'Extra ledighet', 6, NULL, 1, 1, 1, 0, 1, 30, 1, 0, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{4E9377EE-CDC7-4095-9EDD-B7CBFB4B636E}', N'Flex/komp', N'Flex/komp', 6, NULL, 1, 1, 1, 0, 1, 31, 1, 0, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{5A0B5C01-D64E-4A29-BA2D-598F32202073}', N'Föräldrarledighet', N'Föräldrarledighet', 6, NULL, 1, 1, 1, 0, 1, 32, 1, 0, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{43C788A7-B67B-47B2-8054-2E7243398426}', N'Semester', N'Semester', 6, NULL, 1, 1, 1, 0, 1, 33, 1, 0, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{B334535C-7576-4AAE-B11B-D6CFF0C983B2}', N'Sjukdom', N'Sjukdom', 6, NULL, 1, 1, 1, 0, 1, 34, 1, 0, 0, 0);
INSERT INTO [dbo].[OperationType] ([GuidIdentifier], [Name], [Description], [OperationPeriodTypeFk], [OperationAssignmentTypeFk], [IsActive], [IsSingular], [IsSystemDefined], [IsCalenderPeriodic], [CanUserChangeCommand], [Order], [IsForOffice], [IsDeleted], [IsTimeTracked], [IsTimeviewNameWithDates])
    VALUES (N'{FB99CC14-5798-4A40-A4D1-C1A6A4FE6CBB}', N'Övrig interntid', N'Övrig interntid', 6, NULL, 1, 1, 1, 0, 1, 35, 1, 0, 0, 0);
GO

-- CommandType: the command types CommandTypesRefData names (material registration opens the material dialog, the ERP
-- command starts the client's ERP program), and the Swedish agreement document of the Dokument program
-- (NjFileService.GetBasicSystemCommand("Dokument", DocumentTypeEnum.DokumentAgreementDokhandl)).
INSERT INTO [dbo].[CommandType] ([Id], [Name], [Program], [Directive], [IsParameterOptional], [IsSystemDefined], [DocumentTypeFk], [GuidIdentifier]) VALUES
    (1, N'Materialinlämning', NULL, N'', 0, 1, NULL, N'{5253C5D8-876E-4204-B83D-D3DFBABCCF15}'),
    (2, N'ERP-system', NULL, N'', 0, 1, NULL, N'{BF15799A-EF64-4F44-8DC6-9D7BCCF007A0}'),
    (3, N'Dokument', N'Dokument', N'', 0, 1, 22, NULL);
GO

-- AuthorizationKeys (AuthorizationKeysService): a system administrator passes every key. An administrator holds every
-- right the modules publish (GetAuthorizations of the client, time reporting, database backup, import, TimeView
-- import, list definition and BureauTime modules) and AuthorizationKeysConstants; a client responsible holds the
-- rights the client module publishes for the user's own clients.
INSERT INTO [dbo].[AuthorizationKeys] ([Tag], [AccessLevelFk]) VALUES
    (N'7BD392AA-19CC-48AB-AAB5-D13105EC96C6', 2), (N'9BA0F5E9-4E46-448C-9657-3F878102A0B2', 2),
    (N'CA85FEC2-CFE7-49B8-AEF6-B8C09C3E5F9A', 2), (N'263FDBD5-8DD6-4D04-86A5-95AA26B1822A', 2),
    (N'39E61F07-45C2-4BBC-81F0-864DB2DC82A9', 2), (N'7A58A4A3-86A4-4333-BE6C-A88ECE0F041A', 2),
    (N'9B494ED4-0E24-492D-AD31-2C1C37D17F50', 2), (N'6A94DBC6-FC12-4FD5-A65B-DCDE0CA99393', 2),
    (N'4DCBD83D-35FE-494A-9702-8DBCAF2BC9F0', 2), (N'BAC378D9-69BD-4824-BC55-5A71547C3FDB', 2),
    (N'2AAB2597-3C6F-4FC2-9863-4FF41BD51950', 2), (N'1CD75A4A-8E1A-481D-B976-18360FAD6142', 2),
    (N'74260B33-D5EE-4D39-A86C-6CD908F14712', 2), (N'009098E6-40E6-4C73-8210-9006FB40F528', 2),
    (N'927818AC-7FF1-42C3-BD69-A1496328CCD1', 2), (N'55D4A571-1C12-4C57-A27F-9B5D7D2F223A', 2),
    (N'D412EBBF-C65F-4770-9CE5-45E61D0CB356', 2), (N'1C8C7A32-D9E2-4CA1-ADE2-7D606EAB9260', 2),
    (N'53DCD537-D908-42BB-9F4D-EC509B8D9CF1', 2), (N'2F1C702F-FC27-456A-B0BE-C3A5ECB87DBB', 2),
    (N'026ECEFA-73C7-4B23-8FF9-D2F56B1FCBA4', 2), (N'C67031FC-97B8-4DF5-B089-B6CB62B2E691', 2),
    (N'75714C5B-9295-4C4F-ACBD-E329E0491A14', 2), (N'DC90388E-87D8-4015-BB9C-F2173EFE8A0E', 2),
    (N'E1909178-8989-464E-A35A-8B13F9CE97E8', 2), (N'6427CFB0-0F69-4D4D-AC38-EBCCB801C587', 2),
    (N'3AAF1585-2EED-4C7B-B02C-5A6EC2BF1ED0', 2), (N'B52269E8-E234-4CE3-A41A-922BC64A000F', 2),
    (N'7768A41D-5C42-4DE2-92C1-F05B44735EC8', 2), (N'CC78B56E-C48C-42AA-945E-33563EE9482A', 2),
    (N'cf2b9f62-3f85-4286-b692-2d6e729b260d', 2), (N'24ed493e-3ce7-4e94-85b8-980d53ddaa42', 2),
    (N'6fd9de62-a42c-4763-8879-914f4fead043', 2), (N'7fd6a66c-d8c4-45d0-8f30-59d3952f5a41', 2),
    (N'f1d59297-f5a1-4841-82fc-de1546902236', 2);
INSERT INTO [dbo].[AuthorizationKeys] ([Tag], [AccessLevelFk]) VALUES
    (N'39E61F07-45C2-4BBC-81F0-864DB2DC82A9', 3), (N'9B494ED4-0E24-492D-AD31-2C1C37D17F50', 3),
    (N'BAC378D9-69BD-4824-BC55-5A71547C3FDB', 3), (N'74260B33-D5EE-4D39-A86C-6CD908F14712', 3),
    (N'927818AC-7FF1-42C3-BD69-A1496328CCD1', 3);
GO

-- TaxYear: the current year, which RespiteDbFacade.GetCurrentTaxYear takes from the clock.
INSERT INTO [dbo].[TaxYear] ([Year]) VALUES (YEAR(SYSDATETIME()));
GO
