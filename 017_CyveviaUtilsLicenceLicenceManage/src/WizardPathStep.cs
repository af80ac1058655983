/*
 * Holds one wizard step: a page, whether Previous and Next are enabled, and the step's index in
 * the path. The single-page constructor disables both buttons and uses index 0.
 */
using System;
using System.Windows.Controls;

namespace Cyvevia.Utils.Licence.LicenceManager
{

  public class WizardPathStep : ICloneable
  {
    public WizardPathStep()
    { }

    public WizardPathStep(Page page)
      : this(page, false, false, 0)
    { }

    public WizardPathStep(Page page, bool previous, bool next, int pathIndex)
    {
      this.Page = page;
      this.PreviousEnabled = previous;
      this.NextEnabled = next;
      this.PathIndex = pathIndex;
    }

    public System.Windows.Controls.Page Page { get; set; }

    public bool NextEnabled { get; set; }

    public bool PreviousEnabled { get; set; }

    public int PathIndex { get; set; }

    /// <summary>
    /// Makes a shallow copy that shares the same Page. PathIndex is not copied, so it stays 0.
    /// </summary>
    public object Clone()
    {
      WizardPathStep ret = new WizardPathStep();
      ret.NextEnabled = NextEnabled;
      ret.PreviousEnabled = PreviousEnabled;
      ret.Page = Page;
      return ret;
    }
  }

}
