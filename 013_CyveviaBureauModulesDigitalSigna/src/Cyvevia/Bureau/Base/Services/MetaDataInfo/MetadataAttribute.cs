using System;

namespace Cyvevia.Bureau.Base.Services.MetaDataInfo
{
    /// <summary>
    /// Names a model for search and display: a readable name and the comments a search matches on.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false)]
    public sealed class MetadataAttribute : Attribute
    {
        public MetadataAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public string SearchComments { get; set; }
    }
}
