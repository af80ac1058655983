/*
 * A converter task that takes a version string, the license-file version as an int, a program URL
 * and a file name.
 */
using Microsoft.Practices.Unity;
using Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Entities;

namespace Cyvevia.Bureau.Base.Modules.UpdateModule.Model.Tasks
{
    public interface IVersionConverterTask
    {
        void Do(string bureauVersionNr, int licenseFileBureauVersion, string serverConvertingProgUrl, string serverConvertingFileName);
    }
}
