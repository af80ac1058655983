using System.Windows.Controls;

namespace Cyvevia.Bureau.Base.GalreVel.Buttons.IconButtons
{
    /// <summary>
    /// The search button in a person selection control's template; it runs the command it is given.
    /// </summary>
    public class NjIconButtonSearch : Button
    {
    }
}
