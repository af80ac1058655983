/*
 * A Freezable that holds a reference to a PartnerMemberSearchControl in its Data dependency
 * property, so the control can be reached from markup through a resource instance of this proxy.
 */
using System.Windows;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common
{
    public class PartnerMemberControlProxy : Freezable
    {
        /// <summary>
        /// Freezable subclasses must override this so WPF can create new instances when it clones
        /// them.
        /// </summary>
        protected override Freezable CreateInstanceCore()
        {
            return new PartnerMemberControlProxy();
        }

        public static readonly DependencyProperty DataProperty =
            DependencyProperty.Register("Data", typeof(Impl.PartnerMemberSearchControl), typeof(PartnerMemberControlProxy), new PropertyMetadata(null));

        public Impl.PartnerMemberSearchControl Data
        {
            get { return (Impl.PartnerMemberSearchControl)GetValue(DataProperty); }
            set { SetValue(DataProperty, value); }
        }
    }
}
