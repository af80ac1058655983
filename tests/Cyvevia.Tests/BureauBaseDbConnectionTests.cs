using Cyvevia.Bureau.Base.Services.DbConnection.Impl;
using Xunit;

namespace Cyvevia.Tests
{
    /// <summary>
    /// 006's backup connection details: the time-tracking database named by the TimeView services'
    /// connection string is the one the backup connects to.
    /// </summary>
    public class BureauBaseDbConnectionTests
    {
        [Fact]
        public void TimeDatabaseFromServicesConnectionStringIsTheOneBackedUp()
        {
            var bureauTimeParams = new BureauTimeParametersObj();

            SqlServerConnectionService.InitBureauTime(bureauTimeParams, @"Data Source=tvhost\TIMEVIEW;Initial Catalog=TimeDb;User ID=svc;Password=x");
            SqlServerConnectionService.InitBureauTimeBackupRestore(bureauTimeParams);

            Assert.Equal(@"tvhost\TIMEVIEW", bureauTimeParams.InstanceName);
            Assert.Equal("TimeDb", bureauTimeParams.DatabaseName);
            Assert.Equal(@"tvhost\TIMEVIEW", SqlServerConnectionService.BureauTimeDbBackupAndRestore.DataSource);
            Assert.Equal("TimeDb", SqlServerConnectionService.BureauTimeDbBackupAndRestore.InitialCatalog);
            Assert.True(SqlServerConnectionService.BureauTimeDbBackupAndRestore.IntegratedSecurity);
        }
    }
}
