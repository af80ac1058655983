/*
 * Plain ICustomOperator whose ToString returns Description, so a combo box that shows the object
 * itself displays that text.
 */
namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.GroupChangeModule.Model.Modules.Operations.Model.Entities.Impl
{
    public class CustomOperator : ICustomOperator
    {
        public int Id { get; set; }

        public string Description { get; set; }

        public override string ToString()
        {
            return Description;
        }
    }
}
