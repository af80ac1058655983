/*
 * An ordered list of wizard steps that adds nothing to its base List.
 */
using System.Collections.Generic;

namespace Cyvevia.Utils.Licence.LicenceManager
{

  public class WizardPath : List<WizardPathStep>
  {
    public WizardPath()
      : base()
    { }
  }
}
