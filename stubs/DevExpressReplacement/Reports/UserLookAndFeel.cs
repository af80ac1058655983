// Replacement for DevExpress.LookAndFeel.UserLookAndFeel (DevExpress, which no registry serves).
namespace DevExpress.LookAndFeel
{
    /// <summary>
    /// The look of the windows shown; Default is the application's (here always the system's).
    /// </summary>
    public class UserLookAndFeel
    {
        private static readonly UserLookAndFeel DefaultLookAndFeel = new UserLookAndFeel();

        public static UserLookAndFeel Default
        {
            get { return DefaultLookAndFeel; }
        }
    }
}
