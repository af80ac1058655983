/*
 * Immutable record of one changed property: its name and its original and current values as
 * strings, set once in the constructor and exposed through read-only properties; instances are
 * collected in an ActionLogChangedEntity's PropertyChanges list.
 */
namespace Cyvevia.Bureau.Data.Contexts.Impl
{
    public class ActionLogDataPropertyChanges
    {
        private readonly string propertyName;
        private readonly string originalValue;
        private readonly string currentValue;

        public ActionLogDataPropertyChanges(string propertyName, string originalValue, string currentValue)
        {
            this.propertyName = propertyName;
            this.originalValue = originalValue;
            this.currentValue = currentValue;
        }


        public string PropertyName
        {
            get { return propertyName; }
        }

        public string OriginalValue
        {
            get { return originalValue; }
        }

        public string CurrentValue
        {
            get { return currentValue; }
        }
    }
}
