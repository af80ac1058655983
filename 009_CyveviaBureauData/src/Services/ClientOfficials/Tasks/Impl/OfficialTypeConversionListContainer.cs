/*
 * Supplies static lists of integer official type ids, one list per category. Each property builds
 * its list on the first read, caches it in a private static field and returns that same instance
 * from then on. IgnoredList and OtherRoleList are hard-coded per country, chosen by
 * ThreadCurrentCulturesHelper on the thread that first reads them. The other lists resolve an
 * official type enum task from UnityForData.Mgr and store its enum values cast to int, so their
 * contents come from that task rather than from this class.
 */
using System.Collections.Generic;
using Cyvevia.Bureau.Base.Tasks;
using Cyvevia.Base.Services;

namespace Cyvevia.Bureau.Data.Services.ClientOfficials.Tasks.Impl
{
    public static class OfficialTypeConversionListContainer
    {
        /// <summary>
        /// Each field stays null until its property is first read, then holds that list for the
        /// rest of the process, as nothing here resets it.
        /// </summary>
        private static List<int> ignoredList;
        private static List<int> shareHolderList;
        private static List<int> isChairmanList;
        private static List<int> isContactPersonList;
        private static List<int> isSignatureHolderList;
        private static List<int> isServiceablePersonList;
        private static List<int> presidentTypeList;
        private static List<int> oldStyleFunctionList;

        /// <summary>
        /// The country is tested only on the first read, so a later read on a thread with another
        /// culture still gets the list built for the first one. When none of the three countries is
        /// detected, an empty list is built and cached.
        /// </summary>
        public static List<int> IgnoredList
        {
            get
            {
                if (OfficialTypeConversionListContainer.ignoredList == null)
                {
                    ignoredList = new List<int>();
                    // Sweden, Norway and Denmark are tested in that order, and only the first
                    // match fills the list.
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        ignoredList.Add(19);
                        ignoredList.Add(18);
                        ignoredList.Add(16);
                        ignoredList.Add(2);
                        ignoredList.Add(20);
                        ignoredList.Add(5);
                    }
                    else if (ThreadCurrentCulturesHelper.IsNorway)
                    {
                        ignoredList.Add(32);
                        ignoredList.Add(33);
                        ignoredList.Add(38);
                        ignoredList.Add(40);
                        ignoredList.Add(41);
                        ignoredList.Add(43);
                        ignoredList.Add(44);
                    }
                    else if (ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        ignoredList.Add(59);
                    }
                }
                // The cached instance is shared, so a caller that adds to or removes from it
                // changes the list for every later reader.
                return OfficialTypeConversionListContainer.ignoredList;
            }
        }

        /// <summary>
        /// Holds a single id: the task's ShareHolder value cast to int.
        /// </summary>
        public static List<int> ShareHolderList
        {
            get
            {
                if (OfficialTypeConversionListContainer.shareHolderList == null)
                {
                    shareHolderList = new List<int>();
                    // The task is resolved only on the first read; later reads reuse the cached
                    // list without touching the container.
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetOfficialTypeEnumTask>();
                    shareHolderList.Add((int)getOfficialTypeEnumTask.ShareHolder());
                }
                return OfficialTypeConversionListContainer.shareHolderList;
            }
        }

        /// <summary>
        /// Same pattern as ShareHolderList, with the task's Chairman value as the only entry.
        /// </summary>
        public static List<int> IsChairmanList
        {
            get
            {
                if (OfficialTypeConversionListContainer.isChairmanList == null)
                {
                    isChairmanList = new List<int>();
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetOfficialTypeEnumTask>();
                    isChairmanList.Add((int)getOfficialTypeEnumTask.Chairman());
                }
                return OfficialTypeConversionListContainer.isChairmanList;
            }
        }

        /// <summary>
        /// Unlike the other enum-based lists, this one resolves a separate contact person task and
        /// takes its Do result, cast to int, as the single entry.
        /// </summary>
        public static List<int> IsContactPersonList
        {
            get
            {
                if (OfficialTypeConversionListContainer.isContactPersonList == null)
                {
                    isContactPersonList = new List<int>();
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetContactPersonOfficialTypeEnumTask>();
                    int value = (int)getOfficialTypeEnumTask.Do();
                    isContactPersonList.Add(value);
                }
                return OfficialTypeConversionListContainer.isContactPersonList;
            }
        }

        /// <summary>
        /// Single entry taken from the task's SignatureHolder value.
        /// </summary>
        public static List<int> IsSignatureHolderList
        {
            get
            {
                if (OfficialTypeConversionListContainer.isSignatureHolderList == null)
                {
                    isSignatureHolderList = new List<int>();
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetOfficialTypeEnumTask>();
                    isSignatureHolderList.Add((int)getOfficialTypeEnumTask.SignatureHolder());
                }
                return OfficialTypeConversionListContainer.isSignatureHolderList;
            }
        }

        /// <summary>
        /// Single entry taken from the task's ServiceablePerson value.
        /// </summary>
        public static List<int> IsServiceablePersonList
        {
            get
            {
                if (OfficialTypeConversionListContainer.isServiceablePersonList == null)
                {
                    isServiceablePersonList = new List<int>();
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetOfficialTypeEnumTask>();
                    isServiceablePersonList.Add((int)getOfficialTypeEnumTask.ServiceablePerson());
                }
                return OfficialTypeConversionListContainer.isServiceablePersonList;
            }
        }

        /// <summary>
        /// The only enum-based list with two entries, President first and then VicePresident, so a
        /// type id matches if it is either one.
        /// </summary>
        public static List<int> PresidentTypeList
        {
            get
            {
                if (OfficialTypeConversionListContainer.presidentTypeList == null)
                {
                    presidentTypeList = new List<int>();
                    var getOfficialTypeEnumTask = UnityForData.Mgr.Resolve<IGetOfficialTypeEnumTask>();
                    presidentTypeList.Add((int)getOfficialTypeEnumTask.President());
                    presidentTypeList.Add((int)getOfficialTypeEnumTask.VicePresident());
                }
                return OfficialTypeConversionListContainer.presidentTypeList;
            }
        }

        /// <summary>
        /// Backed by the oldStyleFunctionList field rather than a field named after the property.
        /// Like IgnoredList, it is filled per country on the first read and stays empty when none
        /// of Sweden, Norway or Denmark is detected.
        /// </summary>
        public static List<int> OtherRoleList
        {
            get
            {
                if (OfficialTypeConversionListContainer.oldStyleFunctionList == null)
                {
                    oldStyleFunctionList = new List<int>();
                    if (ThreadCurrentCulturesHelper.IsSweden)
                    {
                        oldStyleFunctionList.Add(3);
                        oldStyleFunctionList.Add(4);
                        oldStyleFunctionList.Add(9);
                        oldStyleFunctionList.Add(11);
                        oldStyleFunctionList.Add(12);
                        oldStyleFunctionList.Add(13);
                        oldStyleFunctionList.Add(14);
                        oldStyleFunctionList.Add(15);
                        oldStyleFunctionList.Add(23);
                        oldStyleFunctionList.Add(22);
                        oldStyleFunctionList.Add(24);
                        oldStyleFunctionList.Add(18);
                        oldStyleFunctionList.Add(60);
                        oldStyleFunctionList.Add(61);
                        oldStyleFunctionList.Add(89);
                    }
                    else if (ThreadCurrentCulturesHelper.IsNorway)
                    {
                        oldStyleFunctionList.Add(27);
                        oldStyleFunctionList.Add(28);
                        oldStyleFunctionList.Add(36);
                        oldStyleFunctionList.Add(37);
                        oldStyleFunctionList.Add(26);
                        oldStyleFunctionList.Add(42);
                        oldStyleFunctionList.Add(94);
                        oldStyleFunctionList.Add(95);
                    }
                    else if (ThreadCurrentCulturesHelper.IsDenmark)
                    {
                        oldStyleFunctionList.Add(46);
                        oldStyleFunctionList.Add(47);
                        oldStyleFunctionList.Add(51);
                        oldStyleFunctionList.Add(53);
                        oldStyleFunctionList.Add(54);
                        oldStyleFunctionList.Add(55);
                        oldStyleFunctionList.Add(57);
                        oldStyleFunctionList.Add(58);
                        oldStyleFunctionList.Add(90);
                        oldStyleFunctionList.Add(91);
                        oldStyleFunctionList.Add(92);
                        oldStyleFunctionList.Add(93);
                    }
                }
                return OfficialTypeConversionListContainer.oldStyleFunctionList;
            }
        }
    }
}
