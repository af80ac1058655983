namespace Cyvevia.Bureau.Base.Enums
{
    #region TimeViewArgumentEnum
    /// <summary>
    /// Only the first value is explicit, so later ones count up from 0. For example, Language is
    /// 14, RefreshTimeViewCache is 15 and BringToFront is 16. Inserting an entry mid-list shifts
    /// every later number, which breaks any caller that passes arguments by number. Append new
    /// entries at the end. RefreshTimeViewCache has no summary of its own.
    /// </summary>
    public enum TimeViewArgumentEnum
    {
        /// <summary>
        /// Starta program min timer [timer|syverex]
        /// </summary>
        Syverex = 0,

        /// <summary>
        /// Hjälp
        /// </summary>
        Help,

        /// <summary>
        /// Avsluta programmet
        /// </summary>
        Exit,

        /// <summary>
        /// Fönsterläge
        /// </summary>
        WindowState,

        /// <summary>
        /// ID på ärende
        /// </summary>
        DocumentId,

        /// <summary>
        /// ID på klient
        /// </summary>
        CustomerId,

        /// <summary>
        /// Personnummer på klient 
        /// </summary>
        CustomerCode,

        /// <summary>
        /// Starta med att registrera tid
        /// </summary>
        TimeReg,

        /// <summary>
        /// ID på timematerialtyp
        /// </summary>
        TimeRegTaskId,

        /// <summary>
        /// ID på klient för tidregistrering
        /// </summary>
        TimeRegCustomerId,

        /// <summary>
        /// Openvendar vecko registrering
        /// </summary>
        ViewTimeRegWeek,

        /// <summary>
        /// Databasens servernamn
        /// </summary>
        Servername,

        /// <summary>
        /// Användarnamn som ska göra login
        /// </summary>
        Username,

        /// <summary>
        /// Lösenord för angiven usern
        /// </summary>
        Password,

        /// <summary>
        /// Språk som ska användas
        /// </summary>
        Language,

        RefreshTimeViewCache,

        /// <summary>
        /// Starta i förgrunden (avsluta processen innan ny startas)
        /// </summary>
        BringToFront
    }
    #endregion //TimeViewArgumentEnum
}
