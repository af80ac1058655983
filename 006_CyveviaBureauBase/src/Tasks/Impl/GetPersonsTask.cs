/*
 * Loads lists of people from the bureau database as SlimPerson records, either directly or through
 * Do, which picks administrators, clients or officials from a numeric person type. Each query
 * method resolves its own IBureauDbContext, runs the query, turns the rows into SlimPerson objects
 * and disposes the context before returning, so no state survives between calls. The one shared
 * piece is the system filter provider resolved in the constructor. It supplies the client ids and
 * official ids that an administrator may see when a search is narrowed to "mine" or to an office.
 * Display names follow two rules: administrators get their signature before their name, and other
 * people get either "First Last" or a company name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cyvevia.Bureau.Data.Services.SystemFilter;
using Cyvevia.Bureau.Data;
using Cyvevia.Bureau.Base.Services.SetupConfiguration;
using Cyvevia.Bureau.Data.Contexts;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    using System.Data.Entity;

    /// <summary>
    /// Implements IGetPersonsTask. Every public method is independent and can be called in any
    /// order once the instance is built.
    /// </summary>
    public class GetPersonsTask : IGetPersonsTask
    {
        /// <summary>
        /// Resolved once at construction and used only by GetClients and GetOfficials to restrict
        /// results to the ids an administrator is linked to.
        /// </summary>
        private readonly ISystemFilterDataProvider systemFilterDataProvider;

        /// <summary>
        /// The configurator must already be able to resolve ISystemFilterDataProvider, because it
        /// is fetched here eagerly rather than on first use.
        /// </summary>
        public GetPersonsTask(ISetupConfigurator configurator)
        {
            systemFilterDataProvider = configurator.Resolve<ISystemFilterDataProvider>();
        }

        #region IGetPersonsTask Members

        /// <summary>
        /// Type 2 selects administrators, 1 clients and 3 officials. For example, Do(false, null,
        /// 1, 7, true, null) reaches GetClients and returns the active clients tied to
        /// administrator 7. Any other type id gives an empty list, not an error. officeId and
        /// adminId only matter to the branches that read them.
        /// </summary>
        public List<SlimPerson> Do(bool isInMyOffice, int? officeId, int personTypeId, int? adminId,
            bool isSearchMine, int? excludePersonId)
        {
            // The catch rethrows the original exception unchanged, so callers see the same
            // exception and stack as they would without it.
            try
            {
                if (personTypeId == 2)
                {
                    return this.GetAdministrators(isInMyOffice, officeId);
                }

                if (personTypeId == 1)
                {
                    return this.GetClients(isInMyOffice, officeId, isSearchMine, adminId, excludePersonId);
                }

                if (personTypeId == 3)
                {
                    return this.GetOfficials(isInMyOffice, officeId, isSearchMine, adminId);
                }

                // Unknown person types fall through to an empty list.
                return new List<SlimPerson>();
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Returns clients, administrators and active officials from every office, sorted by
        /// display name. A person who is more than one of these appears once, because the query
        /// reads each People row once.
        /// </summary>
        public List<SlimPerson> GetAllPersons()
        {
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var personQry = from x in context.People
                                where x.IsClient || x.IsAdministrator || x.IsActiveOfficial
                                select new SlimPerson
                                {
                                    // Name uses CompanyName when it is not null and otherwise
                                    // "FirstName LastName". The sort below orders by this combined
                                    // value.
                                    Id = x.Id,
                                    SSN = x.Ssn,
                                    Name =
                                        x.CompanyName ??
                                        x.FirstName + " " +
                                        x.LastName, OfficeName = x.Office.Name,
                                    ClientNumber = x.ClientNumber
                                };
                // ToList runs the query while the context is still open; a deferred query returned
                // from inside the using block would run against a disposed context.
                var result = personQry.OrderBy(t => t.Name).ToList();
                return result;
            }
        }

        /// <summary>
        /// Same filter, projection and ordering as GetAllPersons, limited to people whose OfficeFk
        /// equals adminOfficeId; an office with no matching people yields an empty list.
        /// </summary>
        public System.Collections.Generic.IEnumerable<SlimPerson> GetAllPersonsInOffice(int adminOfficeId)
        {
            List<SlimPerson> result;
            // Disposed in the finally block rather than by using, so the context is released even
            // when the query throws; result is only returned on success.
            var context = UnityForData.Mgr.Resolve<IBureauDbContext>();
            try
            {
                var personQry = from x in context.People
                                where (x.IsClient || x.IsAdministrator || x.IsActiveOfficial) && x.OfficeFk == adminOfficeId
                                select new SlimPerson
                                {
                                    Id = x.Id,
                                    SSN = x.Ssn,
                                    Name =
                                        x.CompanyName ??
                                        x.FirstName + " " +
                                        x.LastName, OfficeName = x.Office.Name,
                                    ClientNumber = x.ClientNumber
                                };
                // The list is fully materialised here, before the finally block disposes the
                // context.
                result = personQry.OrderBy(t => t.Name).ToList();
            }
            finally
            {
                if (context != null)
                {
                    context.Dispose();
                }
            }

            return result;
        }

        public System.Collections.Generic.IEnumerable<SlimPerson> GetAllPersonsOfMine(int administratorId)
        {
            return this.GetAllPersons();
        }


        /// <summary>
        /// Returns active administrators, either only those whose OfficeFk equals officeId or, when
        /// isInOffice is false, those of every office. The rows are first read as plain fields and
        /// the display name is built in memory afterwards.
        /// </summary>
        private List<SlimPerson> GetAdministrators(bool isInOffice, int? officeId)
        {
            var result = new List<SlimPerson>();
            List<SlimPerson> administrators;
            if (isInOffice)
            {
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    // The projection reads only scalar fields and the office name, so each
                    // administrator becomes one flat row.
                    var query = from x in context.Administrators.Include("Office")
                                where x.IsActiveAdministrator && x.OfficeFk == officeId
                                select new
                                {
                                    x.Id,
                                    x.FirstName,
                                    x.LastName,
                                    x.Signature,
                                    x.Ssn,
                                    OfficeName = x.Office.Name,
                                    ClientNumber = x.ClientNumber
                                };
                    var administratorInfos = query.ToList();
                    // Name is "Signature - First Last"; for signature "XY", first name "F" and
                    // last name "L" it becomes "XY - F L". The in-office branch does not copy
                    // Signature into the result, while the all-offices branch below does.
                    administrators = administratorInfos.Select(x => new SlimPerson
                    {
                        Id = x.Id,
                        Name = x.Signature + " - " + x.FirstName + ' ' + x.LastName,
                        SSN = x.Ssn,
                        OfficeName = x.OfficeName,
                        ClientNumber = x.ClientNumber
                    }).ToList();
                }
            }
            else
            {
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    var query = from x in context.Administrators.Include("Office")
                                where x.IsActiveAdministrator
                                select new
                                {
                                    x.Id,
                                    x.FirstName,
                                    x.LastName,
                                    x.Signature,
                                    x.Ssn,
                                    OfficeName = x.Office.Name,
                                    ClientNumber = x.ClientNumber
                                };
                    var administratorInfos = query.ToList();
                    // Same name format as the in-office branch, with Signature also set on the
                    // SlimPerson.
                    administrators = administratorInfos.Select(x => new SlimPerson
                    {
                        Id = x.Id,
                        Signature = x.Signature,
                        Name = x.Signature + " - " + x.FirstName + ' ' + x.LastName,
                        SSN = x.Ssn,
                        OfficeName = x.OfficeName,
                        ClientNumber = x.ClientNumber
                    }).ToList();
                }
            }

            // Copies the list built in whichever branch ran; the result is never null.
            result = administrators.ToList();
            return result;
        }

        /// <summary>
        /// Looks up one administrator by id with no active filter, returning null when the id
        /// matches no row.
        /// </summary>
        public SlimPerson GetAdministrator(int adminId)
        {
            SlimPerson slimPerson = null;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var query = from x in context.Administrators
                            where x.Id == adminId
                            select new
                            {
                                x.Id,
                                x.FirstName,
                                x.LastName,
                                x.Signature,
                                x.Ssn,
                                OfficeName = x.Office.Name,
                                ClientNumber = x.ClientNumber
                            };
                var clients = query.ToList();

                // Only the first matching row is used; with no match slimPerson stays null, so
                // callers must check for null. Signature is folded into Name but not set as its
                // own property here.
                if (clients.Any())
                {
                    slimPerson = new SlimPerson
                    {
                        Id = clients[0].Id,
                        Name = clients[0].Signature + " - " + clients[0].FirstName + ' ' + clients[0].LastName,
                        SSN = clients[0].Ssn,
                        OfficeName = clients[0].OfficeName,
                        ClientNumber = clients[0].ClientNumber
                    };
                }
            }

            return slimPerson;
        }


        /// <summary>
        /// Returns the active client with this id, or null when there is none or the client is
        /// inactive.
        /// </summary>
        public SlimPerson GetClient(int clientId)
        {
            SlimPerson slimPerson = null;
            using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
            {
                var query = from x in context.Clients
                            where x.Id == clientId && x.IsActiveClient
                            select new
                            {
                                x.Id,
                                x.FirstName,
                                x.LastName,
                                x.CompanyName,
                                x.Signature,
                                x.Ssn,
                                OfficeName = x.Office.Name,
                                x.PersonTypeFk,
                                x.ClientNumber
                            };
                var clients = query.ToList();
                if (clients.Any())
                {
                    var client = clients[0];
                    string name;
                    // PersonTypeFk 1 gives "First Last"; any other value uses CompanyName.
                    // string.Format turns a null company name into an empty string, so Name is
                    // never null.
                    if (client.PersonTypeFk == 1)
                    {
                        name = string.Format("{0} {1}", client.FirstName, client.LastName);
                    }
                    else
                    {
                        name = string.Format("{0}", client.CompanyName);
                    }

                    slimPerson = new SlimPerson
                    {
                        Id = client.Id,
                        Signature = client.Signature,
                        Name = name,
                        SSN = client.Ssn,
                        OfficeName = client.OfficeName,
                        ClientNumber = client.ClientNumber
                    };
                }
            }

            return slimPerson;
        }

        /// <summary>
        /// isInOffice takes precedence over isSearchMine: when it is true the office filter is used
        /// and adminId is ignored. Every branch drops inactive clients and the excluded id, and
        /// names are built with the same PersonTypeFk rule as GetClient.
        /// </summary>
        private List<SlimPerson> GetClients(bool isInOffice, int? officeId, bool isSearchMine, int? adminId, int? excludePersonId)
        {
            var clients = new List<SlimPerson>();

            // Substituting 0 gives the "x.Id != excludePersonId" conditions below a concrete
            // value; with no exclusion requested only a row whose id is 0 would be dropped.
            if (!excludePersonId.HasValue)
            {
                excludePersonId = 0;
            }

            // Filters by OfficeFk against officeId as passed, so callers wanting office clients
            // are expected to supply it.
            if (isInOffice)
            {
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    var query = from x in context.Clients.Include("Office")
                                where x.IsActiveClient && x.OfficeFk == officeId && x.Id != excludePersonId
                                select new
                                {
                                    x.Id,
                                    x.FirstName,
                                    x.LastName,
                                    x.CompanyName,
                                    x.Signature,
                                    x.Ssn,
                                    OfficeName = x.Office.Name,
                                    x.PersonTypeFk,
                                    x.ClientNumber
                                };
                    var clientInfos = query.ToList();
                    foreach (var x in clientInfos)
                    {
                        string name;
                        if (x.PersonTypeFk == 1)
                        {
                            name = string.Format("{0} {1}", x.FirstName, x.LastName);
                        }
                        else
                        {
                            name = string.Format("{0}", x.CompanyName);
                        }

                        clients.Add(new SlimPerson
                        {
                            Id = x.Id,
                            Signature = x.Signature,
                            Name = name,
                            SSN = x.Ssn,
                            OfficeName = x.OfficeName,
                            ClientNumber = x.ClientNumber
                        });
                    }
                }
            }
            else
            {
                // "Mine" needs an administrator to scope by; without adminId the method returns
                // the still-empty list at once instead of widening the search.
                if (isSearchMine)
                {
                    if (!adminId.HasValue)
                    {
                        return clients;
                    }

                    using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                    {

                        // Ids the system filter links to this administrator; they are combined
                        // below with clients whose AdministratorFk points at the administrator
                        // directly.
                        var clientIds = this.systemFilterDataProvider.GetClientIds(adminId.Value);

                        // A client qualifies when it is active, not excluded and either assigned
                        // to the administrator or listed in clientIds. For administrator 7 with
                        // clientIds {12, 15}, a client with AdministratorFk 7 or id 12 is kept.
                        // The in-memory id list is used inside the query through Contains.
                        var filteredClients = context.Clients.Include("Office").Where(
                            x => x.IsActiveClient && (x.AdministratorFk == adminId || clientIds.Contains(x.Id)) &&
                                 x.Id != excludePersonId);
                        var searchClientQuery = from x in filteredClients
                                                select new
                                                {
                                                    x.Id,
                                                    x.FirstName,
                                                    x.LastName,
                                                    x.CompanyName,
                                                    x.Signature,
                                                    x.Ssn,
                                                    OfficeName = x.Office.Name,
                                                    x.PersonTypeFk,
                                                    x.ClientNumber
                                                };
                        var clientInfos = searchClientQuery.ToList();
                        foreach (var x in clientInfos)
                        {
                            string name;
                            if (x.PersonTypeFk == 1)
                            {
                                name = string.Format("{0} {1}", x.FirstName, x.LastName);
                            }
                            else
                            {
                                name = string.Format("{0}", x.CompanyName);
                            }

                            clients.Add(new SlimPerson
                            {
                                Id = x.Id,
                                Signature = x.Signature,
                                Name = name,
                                SSN = x.Ssn,
                                OfficeName = x.OfficeName,
                                ClientNumber = x.ClientNumber
                            });
                        }
                    }
                }
                else
                {
                    using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                    {
                        // With neither scope set, every active client except the excluded one is
                        // returned.
                        var query =
                            from x in context.Clients.Include("Office")
                            where x.IsActiveClient && x.Id != excludePersonId
                            select new
                            {
                                x.Id,
                                x.FirstName,
                                x.LastName,
                                x.CompanyName,
                                x.Signature,
                                x.Ssn,
                                OfficeName = x.Office.Name,
                                x.PersonTypeFk,
                                x.ClientNumber
                            };

                        var clientInfos = query.ToList();
                        foreach (var x in clientInfos)
                        {

                            string name;
                            if (x.PersonTypeFk == 1)
                            {
                                name = string.Format("{0} {1}", x.FirstName, x.LastName);
                            }
                            else
                            {
                                name = string.Format("{0}", x.CompanyName);
                            }

                            clients.Add(new SlimPerson
                            {
                                Id = x.Id,
                                Signature = x.Signature,
                                Name = name,
                                SSN = x.Ssn,
                                OfficeName = x.OfficeName,
                                ClientNumber = x.ClientNumber
                            });
                        }
                    }
                }
            }

            // Returns a copy of the accumulated list; an empty list, never null, when nothing
            // matched.
            return clients.ToList();
        }

        /// <summary>
        /// Officials come from People flagged IsActiveOfficial, with isInOffice taking precedence
        /// over isSearchMine as in GetClients. Unlike GetClients, the filter provider here receives
        /// the open context, so the id lookup runs on the same context as the query that follows.
        /// </summary>
        private List<SlimPerson> GetOfficials(bool isInOffice, int? officeId, bool isSearchMine, int? adminId)
        {
            var result = new List<SlimPerson>();
            // Both scoped modes first collect the allowed official ids from the system filter and
            // then load only active officials among them; these branches read adminId.Value, and
            // the in-office branch also officeId.Value, so an empty list is returned when a needed
            // value is missing.
            if (isInOffice || isSearchMine)
            {
                if (!adminId.HasValue || (isInOffice && !officeId.HasValue))
                {
                    return result;
                }

                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    var officialIds = new List<int>();
                    // The office overload narrows the administrator's linked officials to one
                    // office; the else branch asks for all officials linked to the administrator.
                    if (isInOffice)
                    {
                        officialIds = this.systemFilterDataProvider.GetClientOfficialIds(context, adminId.Value, officeId.Value).ToList();
                    }
                    else if (isSearchMine)
                    {
                        officialIds = this.systemFilterDataProvider.GetClientOfficialIds(context, adminId.Value).ToList();
                    }

                    // Only ids returned by the filter are kept, and inactive officials are still
                    // dropped even if the filter lists them; an empty id list yields no rows.
                    var query = from x in context.People.Include("Office")
                                where x.IsActiveOfficial && officialIds.Contains(x.Id)
                                select new
                                {
                                    x.Id,
                                    x.FirstName,
                                    x.LastName,
                                    x.CompanyName,
                                    x.Signature,
                                    x.Ssn,
                                    OfficeName = x.Office.Name,
                                    x.PersonTypeFk,
                                    x.ClientNumber
                                };
                    var officialInfos = query.ToList();
                    foreach (var x in officialInfos)
                    {
                        string name;
                        // Officials use the same naming rule as clients: PersonTypeFk 1 gives
                        // "First Last", anything else the company name.
                        if (x.PersonTypeFk == 1)
                        {
                            name = string.Format("{0} {1}", x.FirstName, x.LastName);
                        }
                        else
                        {
                            name = string.Format("{0}", x.CompanyName);
                        }

                        result.Add(new SlimPerson
                        {
                            Id = x.Id,
                            Signature = x.Signature,
                            Name = name,
                            SSN = x.Ssn,
                            OfficeName = x.OfficeName,
                            ClientNumber = x.ClientNumber
                        });
                    }
                }
            }
            else
            {
                // Unscoped mode: every active official in every office, with adminId and officeId
                // unused.
                using (var context = UnityForData.Mgr.Resolve<IBureauDbContext>())
                {
                    var query = from x in context.People.Include("Office")
                                where x.IsActiveOfficial
                                select new
                                {
                                    x.Id,
                                    x.FirstName,
                                    x.LastName,
                                    x.CompanyName,
                                    x.Signature,
                                    x.Ssn,
                                    OfficeName = x.Office.Name,
                                    x.PersonTypeFk,
                                    x.ClientNumber
                                };
                    var officialInfos = query.ToList();
                    foreach (var x in officialInfos)
                    {
                        string name;
                        if (x.PersonTypeFk == 1)
                        {
                            name = string.Format("{0} {1}", x.FirstName, x.LastName);
                        }
                        else
                        {
                            name = string.Format("{0}", x.CompanyName);
                        }

                        result.Add(new SlimPerson
                        {
                            Id = x.Id,
                            Signature = x.Signature,
                            Name = name,
                            SSN = x.Ssn,
                            OfficeName = x.OfficeName,
                            ClientNumber = x.ClientNumber
                        });
                    }
                }
            }

            return result;
        }
        #endregion

    }
}
