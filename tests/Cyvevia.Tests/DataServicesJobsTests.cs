/*
 * Exercises data-layer work that needs no database. EndDateResolver turns serialized
 * EndDateTemplate strings into dates relative to a period, for operations and their checkpoints.
 * HollidayCalculatorService picks holidays by the thread's current culture, and each market's
 * operation catalogue maps document types to operation type GUIDs. DatabaseBackupService names and
 * prunes backup files, and GetNjFileMetaData keeps key/value metadata in a zip archive's comment.
 * File tests use fresh names under the temp folder.
 */
using System;
using System.IO;
using System.Linq;
using Cyvevia.Base.Services;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Enums;
using Cyvevia.Bureau.Data.Services.Backups.Impl;
using Cyvevia.Bureau.Data.Services.Documents.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Impl;
using Cyvevia.Bureau.Data.Services.Operations.Loc;
using Cyvevia.Bureau.Data.Services.Operations.Loc.Impl;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Enums;
using Cyvevia.Bureau.Modules.EndDateTemplatesModule.Source.Services;
using Ionic.Zip;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// The data layer's jobs below the database: end dates of operations, the markets' operation
    /// catalogues, backup file naming and the metadata kept in the comment of ".nj" files.
    /// </summary>
    public class DataServicesJobsTests
    {
        private readonly EndDateResolver resolver = new EndDateResolver(new EndDateTemplateSerializer());

        [Fact]
        public void EndDateAfterThePeriodFallsOnTheLastDayWhenTheMonthIsTooShort()
        {
            // day 31, two months after the year's last month: February 2024 has 29 days
            var stored = new EndDateTemplateSerializer().Serialize(new EndDateTemplate
            {
                AfterOrWithin = AfterOrWithinOption.After, MonthNumber = 2, DayOfMonth = 31, ChangeDateMode = ChangeDateModeEnum.None
            });

            // After counts MonthNumber months past the period's last day: 31 Dec 2023 plus 2
            // months is February 2024, and day 31 is clamped to its last day, the 29th. A string
            // that does not deserialize gives null rather than an exception.
            Assert.Equal(new DateTime(2024, 2, 29), resolver.TryResolveEndDate(stored, new DateTime(2023, 1, 1), new DateTime(2023, 12, 31)));
            Assert.Null(resolver.TryResolveEndDate("not a template", new DateTime(2023, 1, 1), new DateTime(2023, 12, 31)));
        }

        [Fact]
        public void EndDateWithinThePeriodIsKeptInsideItAndMovedOffTheWeekend()
        {
            // month 14 of a calendar year lies after it: the date is held at 31 Dec 2023, a Sunday
            var template = new EndDateTemplate
            {
                AfterOrWithin = AfterOrWithinOption.Within, MonthNumber = 14, DayOfMonth = 15, ChangeDateMode = ChangeDateModeEnum.None
            };
            var first = new DateTime(2023, 1, 1);
            var last = new DateTime(2023, 12, 31);

            // Within keeps the date inside the period, so month 14 is held at the period's last
            // day. With ChangeDateMode.Before, that weekend date moves back to Friday 29 Dec.
            Assert.Equal(last, resolver.ResolveEndDate(template, first, last));
            template.ChangeDateMode = ChangeDateModeEnum.Before;
            Assert.Equal(new DateTime(2023, 12, 29), resolver.ResolveEndDate(template, first, last));
        }

        [Fact]
        public void EachCheckpointGetsItsOwnEndDateAndTheAssignmentKeepsItsOwn()
        {
            var serializer = new EndDateTemplateSerializer();
            Func<int, int, string> after = (months, day) => serializer.Serialize(new EndDateTemplate
            {
                AfterOrWithin = AfterOrWithinOption.After, MonthNumber = months, DayOfMonth = day, ChangeDateMode = ChangeDateModeEnum.None
            });
            // The checkpoint has no fiscal year of its own, yet its date is counted from the
            // operation's FiscalYear ending 31 Dec 2090. One month on gives 10 Jan 2091, while the
            // operation's own template gives 31 May 2091.
            var checkPoint = new CheckPoint { CheckPointType = new CheckPointType { EndDateTemplate = after(1, 10) } };
            var operation = new Operation
            {
                FiscalYear = new FiscalYear { StartDate = new DateTime(2090, 1, 1), EndDate = new DateTime(2090, 12, 31) },
                OperationType = new OperationType { EndDateTemplate = after(5, 31) }
            };
            operation.CheckPoints.Add(checkPoint);

            resolver.ResolveAndSetAllEndDates(operation);

            Assert.Equal(new DateTime(2091, 5, 31), operation.EndDate);
            Assert.Equal(new DateTime(2091, 1, 10), checkPoint.EndDate);
        }

        [Fact]
        public void DanishHolidaysHoldConstitutionDayAndOnlyDenmarkHasGreatPrayerDay()
        {
            // SetCultures changes the thread's cultures for later tests too, so the name read here
            // is restored in the finally block.
            var culture = ThreadCurrentCulturesHelper.CultureName;
            try
            {
                // Easter Sunday 2023 is 9 April, so Great Prayer Day is 5 May
                ThreadCurrentCulturesHelper.SetCultures("da-DK");
                var danish = HollidayCalculatorService.GetHollidays(new[] { 2023 }).ToList();
                Assert.Contains(new DateTime(2023, 6, 5), danish);
                Assert.DoesNotContain(new DateTime(2023, 5, 6), danish);
                Assert.Contains(new DateTime(2023, 5, 5), danish);

                // The same year under the Swedish culture lacks 5 May, so the holiday list follows
                // the current culture.
                ThreadCurrentCulturesHelper.SetCultures("sv-SE");
                Assert.DoesNotContain(new DateTime(2023, 5, 5), HollidayCalculatorService.GetHollidays(new[] { 2023 }));
            }
            finally
            {
                ThreadCurrentCulturesHelper.SetCultures(culture);
            }
        }

        [Fact]
        public void EachMarketsDocumentTypesMapToAnOperationTypeAndBack()
        {
            var markets = new IOperationTypesRefDataBase[] { new SE_OperationTypesRefData(), new NO_OperationTypesRefData(), new DK_OperationTypesRefData() };
            foreach (var market in markets)
            {
                var mapped = 0;
                foreach (DocumentTypeEnum documentType in Enum.GetValues(typeof(DocumentTypeEnum)))
                {
                    int serviceId, stageId;
                    // Document types without service and stage ids in this market are skipped.
                    // Every type that has them must map to a GUID and back to the same document
                    // type.
                    if (!market.GetKlientIds(documentType, out serviceId, out stageId)) continue;
                    mapped++;
                    var guid = market.GetBureauOperationTypeGuid(serviceId, stageId);
                    Assert.Equal(documentType, market.GetDocumentTypeEnumForOperationTypeGuid(guid));
                }
                // At least one document type must map, or the loop would test nothing; the message
                // names the failing market.
                Assert.True(mapped > 0, market.GetType().Name);
                // Assert.Throws matches the exact type, so this lookup must throw a plain
                // Exception.
                Assert.Throws<Exception>(() => market.GetBureauCheckPointTypeGuid(0, 1, 1));
            }
        }

        [Fact]
        public void OnlyThisDatabasesBackupsOfEarlierVersionsAreDeleted()
        {
            var service = new DatabaseBackupService();
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // The assertions below pin both forms: Name_Version.bak, and Name_Suffix_Version.bak
            // when a suffix is given, both built from FileVersion.
            var current = Path.Combine(dir, service.GetBackupFileName("Bureau"));
            var copy = Path.Combine(dir, service.GetBackupFileName("Bureau", "Copy"));
            var old = Path.Combine(dir, "Bureau_0.0.0.1-old.bak");
            var other = Path.Combine(dir, "Other_0.0.0.1-old.bak");
            foreach (var file in new[] { current, copy, old, other }) File.WriteAllText(file, "");

            // Only Bureau_ files of another version go. The current file and its copy stay, and so
            // does another database's file with the same old version.
            service.DeletePreviousVersionBackupfiles(dir, "Bureau");

            Assert.Equal("Bureau_" + service.FileVersion + ".bak", Path.GetFileName(current));
            Assert.Equal("Bureau_Copy_" + service.FileVersion + ".bak", Path.GetFileName(copy));
            Assert.True(File.Exists(current));
            Assert.True(File.Exists(copy));
            Assert.False(File.Exists(old));
            Assert.True(File.Exists(other));
        }

        [Fact]
        public void NjMetadataRoundTripsAndCheckOutMarksComeAndGo()
        {
            var file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".nj");
            using (var zip = new ZipFile())
            {
                zip.AddEntry("data.xml", "<data/>");
                zip.Save(file);
            }
            // The .nj file is a zip archive with one entry. Metadata goes into the archive
            // comment, and on success errors is set to an empty string.
            var meta = new GetNjFileMetaData(null);
            string errors;

            meta.AddMetaData(file, "DocumentType", "7", out errors);
            Assert.Equal("", errors);
            meta.AddMetaData(file, "Description", "a=b", out errors);
            // A value holding '=' comes back whole. Marking the file checked out adds CheckedOut
            // as True and ABC under Handläggare.
            meta.AddCheckedOutMetaData(file, new DateTime(2024, 3, 1, 10, 20, 30), "ABC", out errors);
            Assert.Equal("", errors);

            var read = meta.ReadCommentMetaData(file, false, out errors);
            Assert.Equal("", errors);
            Assert.Equal("a=b", read["Description"]);
            Assert.Equal("True", read["CheckedOut"]);
            Assert.Equal("ABC", read["Handläggare"]);
            Assert.Equal(7, meta.GetDocumentType(file, out errors));
            // the comment is not kept in plain text
            using (var zip = ZipFile.Read(file)) Assert.DoesNotContain("DocumentType", zip.Comment);

            // Removing the check-out mark leaves just the two keys added before it, and the
            // comment edits leave the data entry unchanged.
            meta.RemoveCheckedOutMetadata(file, out errors);
            read = meta.ReadCommentMetaData(file, false, out errors);
            Assert.Equal(new[] { "Description", "DocumentType" }, read.Keys.OrderBy(x => x).ToArray());
            using (var zip = ZipFile.Read(file)) Assert.Equal("<data/>", new StreamReader(zip["data.xml"].OpenReader()).ReadToEnd());
        }
    }
}
