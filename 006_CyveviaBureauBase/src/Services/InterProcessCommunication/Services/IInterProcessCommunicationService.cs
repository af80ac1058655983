using Cyvevia.Bureau.Base.Services.InterProcessCommunication.Models;

namespace Cyvevia.Bureau.Base.Services.InterProcessCommunication.Services
{
    /// <summary>
    /// Both methods communicate through a memory-mapped file, so the writer and reader must be
    /// separate processes that use the same map name. WriteData reports failure through its bool
    /// result.
    /// </summary>
    public interface IInterProcessCommunicationService
    {
        /// <summary>
        /// Write data to a memory mapped file for inter-process communication.
        /// </summary>
        /// <param name="data">The object to transfer. Must bbe serializeable.</param>
        /// <returns>true if successfull</returns>
        bool WriteData(InterProcessData data);

        /// <summary>
        /// Reads data from a memory mapped file for inter-process communication.
        /// </summary>
        /// <returns>An object containing the data that was transfered.</returns>
        InterProcessData ReadData();
    }
}
