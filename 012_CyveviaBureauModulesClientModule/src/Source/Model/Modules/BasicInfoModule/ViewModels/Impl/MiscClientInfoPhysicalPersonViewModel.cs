/*
 * Provides the view model for physical-person client details, holding one Person that raises
 * change notification when replaced and a parent-client selection command assigned from outside,
 * plus a small id and name pair whose id may be null.
 */
using System.Windows.Input;
using Cyvevia.Bureau.Base.Services.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Modules.ClientModule.Source.Model.Modules.BasicInfoModule.ViewModels.Impl
{
    public class NullableIdNameContainer
    {

        public NullableIdNameContainer(int? id, string name)
        {
            Id = id;
            Name = name;
        }
        public int? Id { get; set; }

        public string Name { get; set; }
        
    }
    public class MiscClientInfoPhysicalPersonViewModel : ViewModelBase, IMiscClientInfoPhysicalPersonViewModel
    {
        private Person client;
        public ICommand SelectAParentClientCmd{get;set;}

        public Person Client
        {
            get { return this.client; }
            // Only replacing the whole Person notifies bindings; changes inside the Person raise
            // nothing here.
            set
            {
                this.client = value;
                RaisePropertyChanged("Client");
            }
        }
    }
}
