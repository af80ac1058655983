using System.Windows;

namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// A header or footer of a printed page: the template that draws it and the model it is bound
    /// to. Each page gets its own copy of the model with that page's number.
    /// </summary>
    public class PrintElementTemplate
    {
        public DataTemplate View { get; set; }

        public IPrintElementTemplateModel Model { get; set; }
    }
}
