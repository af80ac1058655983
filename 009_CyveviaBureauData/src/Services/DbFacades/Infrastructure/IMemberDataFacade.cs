/*
 * Declares a disposable service for saving, creating and querying members, with access to a client
 * facade.
 */
namespace Cyvevia.Bureau.Data.Services.DbFacades.Infrastructure {
    using System;
    using System.Collections.Generic;
    using Entities.Impl;
    using Enums;

    public interface IMemberDataFacade : IBaseModuleFacade, IDisposable{
        IClientDataFacade ClientDataFacade { get; }
        /// <summary>
        /// Default argument values are compiled into call sites, so changing them requires
        /// recompiling the callers.
        /// </summary>
        bool SaveMember( Person person, string guid = null, bool inBatch = false );

        Person CreateMember( PersonTypeEnum personTypeId );

        IEnumerable<Person> GetMemberClients( int memberId );
    }
}
