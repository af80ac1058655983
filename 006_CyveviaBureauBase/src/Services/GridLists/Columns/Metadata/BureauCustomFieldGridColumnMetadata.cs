/*
 * String constants DefinitionId and Create, valued as their identifiers, with a new PropertyPath
 * per read for DefinitionId.
 */
using System;
using System.Windows;

namespace Cyvevia.Bureau.Base.Services.GridLists.Columns.Metadata
{
    public static class BureauCustomFieldGridColumnMetadata
    {
        public const String DefinitionId = "DefinitionId";
        public const String Create = "Create";

        public static PropertyPath DefinitionIdPath { get { return new PropertyPath(BureauCustomFieldGridColumnMetadata.DefinitionId); } }
    }
}
