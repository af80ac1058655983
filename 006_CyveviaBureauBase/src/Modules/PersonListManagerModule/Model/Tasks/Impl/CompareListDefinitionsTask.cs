using Cyvevia.Bureau.Base.Services.XmlDiff;

namespace Cyvevia.Bureau.Base.Modules.PersonListManagerModule.Model.Tasks.Impl
{
    /// <summary>
    /// Compares two stored list definitions as XML, ignoring the order of child elements and
    /// whitespace. Two empty definitions are equal; an empty and a non-empty one are not.
    /// </summary>
    internal class CompareListDefinitionsTask : ICompareListDefinitionsTask
    {
        private readonly IXmlDiffService xmlDiffService;

        public CompareListDefinitionsTask(IXmlDiffService xmlDiffService)
        {
            this.xmlDiffService = xmlDiffService;
        }

        public bool AreEqual(string latest, string current)
        {
            if (string.IsNullOrWhiteSpace(latest) || string.IsNullOrWhiteSpace(current))
            {
                return string.IsNullOrWhiteSpace(latest) && string.IsNullOrWhiteSpace(current);
            }

            return xmlDiffService.AreEqualIgnoreChildOrder(latest, current);
        }
    }
}
