/*
 * Holds grid column indices for three repeating groups of label, left icon, content and right
 * icon. Each group starts five columns after the one before; for example LabelColumn2 is 1 + 5 = 6
 * and LabelColumn3 is 6 + 5 = 11. Columns 0, 5 and 10 have no name here.
 */
using System;

namespace Cyvevia.Bureau.Base.Controls.NjGrid
{
    public static class Constants
    {
        public const Int32 LabelColumn1 = 1;
        public const Int32 LeftIconColumn1 = 2;
        public const Int32 ContentColumn1 = 3;
        public const Int32 RightIconColumn1 = 4;

        public const Int32 LabelColumn2 = 6;
        public const Int32 LeftIconColumn2 = 7;
        public const Int32 ContentColumn2 = 8;
        public const Int32 RightIconColumn2 = 9;

        public const Int32 LabelColumn3 = 11;
        public const Int32 LeftIconColumn3 = 12;
        public const Int32 ContentColumn3 = 13;
        public const Int32 RightIconColumn3 = 14;
    }
}
