/*
 * Describes a signing case file and a case file template as persistable records. Each has a
 * nullable Id, a read-only IsNew flag, a GetRequestData dictionary of fields, and Persist and
 * Delete. Case files add status, sign iteration, visibility and timing fields, plus Send and
 * Activate, which report their outcome as a Boolean.
 */
using System;
using System.Collections.Generic;


namespace Cyvevia.Bureau.Modules.DigitalSignatureModule.Source.Model
{
    public interface ICaseFile
    {
        String Title { get; set; }

        String MetaData { get; set; }

        Nullable<int> Status { get; set; }

        Int32 SignIteration { get; set; }

        Nullable<int> VisibilityMode { get; set; }

        DateTime Created { get; set; }

        Nullable<DateTime> SendAt { get; set; }

        Nullable<DateTime> ExpireAt { get; set; }

        Nullable<int> Id { get; set; }

        Boolean IsNew { get; }

        Dictionary<String, Object> GetRequestData();

        void Persist();

        void Delete();

        Boolean Send();

        Boolean Activate();
    }

    /// <summary>
    /// Has no access modifier, so it is internal to this assembly.
    /// </summary>
    interface ICaseFileTemplate
    {
        String Name { get; set; }

        Nullable<int> Id { get; set; }

        Boolean IsNew { get; }

        Dictionary<String, Object> GetRequestData();

        void Persist();

        void Delete();
    }
}
