/*
 * A single constant, IsCurrentlyShowing, and a PropertyPath getter that builds a new path from it
 * on each read.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridListsForSubjects.TabBasics.Metadata
{
    public static class ICurrentlyShowingAwareMetadata
    {
        public const String IsCurrentlyShowing = "IsCurrentlyShowing";

        public static PropertyPath IsCurrentlyShowingPath { get { return new PropertyPath(ICurrentlyShowingAwareMetadata.IsCurrentlyShowing); } }
    }
}
