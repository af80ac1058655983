using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl
{
    /// <summary>
    /// One row of the upward relation list: the parent person that holds an official role on the
    /// shown person, the client official row behind it, and whether the row may be edited.
    /// </summary>
    public class UpwardPersonRole
    {
        private readonly Person person;
        private readonly ClientOfficial official;

        public UpwardPersonRole(Person person, ClientOfficial official, bool isEditable)
        {
            this.person = person;
            this.official = official;
            this.IsEditable = isEditable;
        }

        public Person Person
        {
            get { return this.person; }
        }

        public ClientOfficial Official
        {
            get { return this.official; }
        }

        public bool IsEditable { get; private set; }
    }
}
