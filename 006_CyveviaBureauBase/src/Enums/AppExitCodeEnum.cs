using System;

namespace Cyvevia.Bureau.Base.Enums
{
    #region AppExitCodeEnum

    /// <summary>
    /// Enum with all return updateStatus
    /// </summary>
    /// <remarks>When an enum value is added in this enum [AppExitCodeEnum] the value must also be added to file [AppExitCodeEnum.cs] in [Cyvevia.BureauTime] "Solution"</remarks>
    public enum AppExitCodeEnum
    {
        /// <summary>
        /// These numbers are process exit codes read by another program and mirrored in a second
        /// solution. Never renumber or reuse a value; only append new ones. Zero marks a complete
        /// update, following the usual success convention, and -1 is kept for an undefined result.
        /// Codes 1 to 5 concern the update, and 6 to 11 concern the time service installation,
        /// where 6 is its success value.
        /// </summary>
        Undefined = -1,

        // Update

        /// <summary>
        /// Update is complete
        /// </summary>
        UpdateComplete = 0,
        /// <summary>
        /// Error vid kontroll av inloggade användare
        /// </summary>
        ErrorListingLoggedInUsers = 1,
        /// <summary>
        /// Inloggade användare finns
        /// </summary>
        LoggedInUsersExists = 2,
        /// <summary>
        /// Fel vid upgrade av databas
        /// </summary>
        ErrorUpdatingDatabase = 3,
        /// <summary>
        /// Det finns inget att uppdatera (databasen är lika med nuvarande mdf)
        /// </summary>
        NoDatabaseUpdateNeeded = 4,
        /// <summary>
        /// Fel vid inläsning av config-filen
        /// </summary>
        ErrorReadingConfigFile = 5,

        // BureauTime

        /// <summary>
        /// Bureau Tid Ok installerat 
        /// </summary>
        BureauTimeOkInstalled = 6,
        /// <summary>
        /// Fel vid installera Bureau tid tjänsten
        /// </summary>
        ErrorInBureauTimeInstaller = 7,
        /// <summary>
        /// Felaktiga parametrar skickade från NJServerUpdate (kolla om alla variabler i registret existerar).
        /// </summary>
        ErrorBureauTimeServerInstallationParameters = 8,
        /// <summary>
        /// Error: Servern där BureauTime installeras är inte där serveruppdateringen körs.
        /// </summary>
        ErrorServerUpdateNotExecutedOnBureauTimeServer = 9,
        /// <summary>
        /// Registertost för BureauTime innehåller felaktiga data.
        /// </summary>
        ErrorBureauTimeRegistryValuesCorrupt = 10,
        /// <summary>
        /// Bureau Tid finns ej installerat på denna maskinen och kan ej installeras med denna batchfilen då den körst på en klient ej tjänsten.
        /// </summary>
        ErrorBureauTimeServicesNotInstalledOnThisMachine = 11
    }
    #endregion //AppExitCodeEnum

}
