/*
 * Holds page number and page count for a print element template, with Clone giving a copy.
 */
namespace Cyvevia.Bureau.Base.Tasks.Impl
{
    public interface IPrintElementTemplateModel
    {
        int PageNumber { get; set; }
        int PageCount { get; set; }

        IPrintElementTemplateModel Clone();
    }
}
