namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    /// <summary>
    /// The page number and page count a header or footer template binds to.
    /// </summary>
    public class PrintElementTemplateModelDefault : IPrintElementTemplateModel
    {
        public int PageNumber { get; set; }

        public int PageCount { get; set; }

        public IPrintElementTemplateModel Clone()
        {
            return (IPrintElementTemplateModel)MemberwiseClone();
        }
    }
}
