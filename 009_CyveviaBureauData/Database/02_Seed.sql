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
-- (ExternalGuidService); the TimeView integration sends a client's office and responsible administrator by them.
INSERT INTO [dbo].[ExternalGuid] ([Guid], [Fk], [ExternalGuidTypeFk]) VALUES (N'{' + UPPER(CONVERT(nvarchar(36), NEWID())) + N'}', @OfficeId, 1);
INSERT INTO [dbo].[ExternalGuid] ([Guid], [Fk], [ExternalGuidTypeFk]) VALUES (N'{' + UPPER(CONVERT(nvarchar(36), NEWID())) + N'}', @AdminId, 2);
GO

-- Global settings (AdministratorFk NULL). RootFolderPath is the document root SystemManager requires.
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'RootFolderPath', N'BureauDocuments', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'CultureName', N'sv-SE', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'IsTokensBeingUsed', N'False', 1);
INSERT INTO [dbo].[Setting] ([AdministratorFk], [Key], [Value], [SettingTypeAsInt]) VALUES (NULL, N'IsTimeViewBeingUsed', N'False', 1);
GO
