namespace Cyvevia.Bureau.Modules.ClientModule.Source.ViewModels.Impl
{
    /// <summary>
    /// A token attached to a template, kept by id and name only.
    /// </summary>
    public class SlimToken
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
