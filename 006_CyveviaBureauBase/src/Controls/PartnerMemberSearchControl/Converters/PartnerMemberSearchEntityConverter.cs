using System;
using System.Globalization;
using System.Windows.Data;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Common;
using Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Impl;
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Base.Controls.PartnerMemberSearchControl.Converters
{
    /// <summary>
    /// Makes the search control's SearchEntitySource from a view's bound value: a business object
    /// becomes the search object, a partner id the partner whose members are searched. The
    /// parameter names the search type (Partner or Member; Partner when left out). The search
    /// matches anywhere in the name, as the control's own default pattern.
    /// </summary>
    public class PartnerMemberSearchEntityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var entity = new PartnerMemberSearchEntity
            {
                SearchPattern = PartnerMemberSearchPatternsEnum.Contains,
                SearchType = parameter == null ? PartnerMemberSearchTypes.Partner
                    : parameter is PartnerMemberSearchTypes ? (PartnerMemberSearchTypes)parameter
                    : (PartnerMemberSearchTypes)Enum.Parse(typeof(PartnerMemberSearchTypes), parameter.ToString(), true),
                SearchObject = value as BusinessObjectBase
            };
            if (value is int)
            {
                entity.ParentPartnerId = (int)value;
            }
            return entity;
        }

        /// <summary>
        /// Gives back what Convert took: the search object, or else the parent partner's id.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var entity = value as IPartnerMemberSearchEntity;
            if (entity == null)
            {
                return null;
            }
            return entity.SearchObject != null ? (object)entity.SearchObject : entity.ParentPartnerId;
        }
    }
}
