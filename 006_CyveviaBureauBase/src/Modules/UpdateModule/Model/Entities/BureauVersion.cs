/*
 * Holds the description of one available Bureau update: its version, release date, feature list,
 * the path of the update and the paths of two release documents. UpdateModuleServices hands an
 * instance to the update view model for display.
 */
namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Represents a Bureau update
    /// </summary>
    public class BureauVersion
    {
        /// <summary>
        /// Sets all six properties in one call. The feature list is stored by reference, not
        /// copied, so later changes the caller makes to it show here too.
        /// </summary>
        public void Init(Version version, DateTime releaseDate, List<string> featuresList, string updatePath, string bureauReleasedocpath, string bureauTimeTReleasedocpath)
        {
            Version = version;
            ReleaseDate = releaseDate;
            FeaturesList = featuresList;
            UpdatePath = updatePath;
            BureauReleaseDocumentPath = bureauReleasedocpath;
            BureauTimeReleaseDocumentPath = bureauTimeTReleasedocpath;
        }

        public Version Version { get; set; }

        public DateTime ReleaseDate { get; set; }

        public List<string> FeaturesList { get; set; }

        public string UpdatePath { get; set; }

        public string BureauReleaseDocumentPath { get; set; }

        public string BureauTimeReleaseDocumentPath { get; set; }

    }
}
