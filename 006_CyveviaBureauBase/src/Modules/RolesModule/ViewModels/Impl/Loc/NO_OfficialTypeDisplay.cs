/*
 * Decides whether the control for an official type is shown, given a numeric parent person type. A
 * single switch on the parent code picks the rule. Code 9 shows only types in group 19 and the ids
 * 33 and 39. Each other listed code shows every type except a fixed set of ids. Parent codes with
 * no case throw NotSupportedException. The class has no state, so the answer depends only on the
 * two arguments.
 */
using System;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels;
using Cyvevia.Bureau.Data.Entities.Impl;
using Cyvevia.Bureau.Data.Entities;
using Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Loc;
using Cyvevia.Bureau.Base.Properties;
namespace Cyvevia.Bureau.Base.Modules.RolesModule.ViewModels.Impl.Loc
{
    /// <summary>
    /// The class has no fields. Each call reads only its arguments, so one instance gives the same
    /// answer for the same inputs no matter when it is called.
    /// </summary>
    public class NO_OfficialTypeDisplay : INO_OfficialTypeDisplay
    {
        #region IOfficialTypeDisplay Members

        /// <summary>
        /// set the Control Visibility for the main control and each Group Control.
        /// </summary>
        /// <param name="parentPersonType">Parent person type either company or person.</param>
        /// <param name="officialType">Official Type details.</param>
        /// <returns>true if control visible or false.</returns>
        public bool SetControlVisibility(int parentPersonType, OfficialType officialType)
        {
            // For example, parent code 12 with officialType.Id 27 returns false, while parent code
            // 12 with Id 29 returns true. A null officialType throws NullReferenceException in
            // every branch that reads it.
            switch (parentPersonType)
            {
                // Code 9 is the only case that works as an allow-list, and the only one that looks
                // at GroupId. Any type in group 19 is shown whatever its id.
                case 9:
                    if (officialType.GroupId == 19)
                    {
                        return true;
                    }
                    if (officialType.Id == 33) // if the type Card is "Deltager", return true to be able to register percentage share in a person enterprise
                    {
                        return true;
                    }
                    // Id 39 is the last exception for code 9. Any other type not in group 19, such
                    // as Id 25, returns false.
                    if (officialType.Id == 39)
                    {
                        return true;
                    }
                    return false;
                // Codes 10 and 18 hide exactly the same ids: 33, 38 and 43.
                case 10:
                    if (officialType.Id == 33 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Code 12 hides the most ids of any case, eight in total, including all of 25 to
                // 28.
                case 12:
                    if (officialType.Id == 25 || officialType.Id == 26 || officialType.Id == 27 || officialType.Id == 28
                        || officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Codes 11, 17, 14 and 16 hide the same four ids: 30, 35, 38 and 43. Each case
                // repeats the check in its own code, so editing one case does not change the
                // others.
                case 11:
                    if (officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                case 17:
                    if (officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                case 18:
                    if (officialType.Id == 33 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                case 19:
                    if (officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Codes 20 and 21 differ only in id 33, which 21 hides and 20 shows. They are the
                // only cases that hide 29, 40 and 41.
                case 20:
                    if (officialType.Id == 29 || officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 40 || officialType.Id == 41)
                    {
                        return false;
                    }
                    return true;
                case 21:
                    if (officialType.Id == 29 || officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 35
                        || officialType.Id == 40 || officialType.Id == 41)
                    {
                        return false;
                    }
                    return true;
                // Code 15 hides 30, 33 and 35, but unlike most codes it shows 38 and 43.
                case 15:
                    if (officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 35)
                    {
                        return false;
                    }
                    return true;
                // Code 22 hides the four ids shared by codes 11, 14, 16 and 17, and also hides 33.
                case 22:
                    if (officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Code 13 hides 38 but still shows 43.
                case 13:
                    if (officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 35 || officialType.Id == 38)
                    {
                        return false;
                    }
                    return true;
                case 14:
                    if (officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                case 16:
                    if (officialType.Id == 30 || officialType.Id == 35 || officialType.Id == 38 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Code 23 is the reverse of code 13: it hides 43 but shows 38.
                case 23:
                    if (officialType.Id == 30 || officialType.Id == 33 || officialType.Id == 35 || officialType.Id == 43)
                    {
                        return false;
                    }
                    return true;
                // Code 24 hides only 30 and 35, so it shows every other type.
                case 24:
                    if (officialType.Id == 30 || officialType.Id == 35)
                    {
                        return false;
                    }
                    return true;
                // An unlisted parent code throws NotSupportedException instead of falling back to
                // a default answer, so any new parent code needs its own case here.
                default:
                    throw new NotSupportedException(string.Format("{0} {1}", ResourcesBureauBase.OfficialTypeVM_SetControlVisibility_Not_implemented_PersonTypeEnum, officialType.Id));
            }

        }

        #endregion
    }
}
