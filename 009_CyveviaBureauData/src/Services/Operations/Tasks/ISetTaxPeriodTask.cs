/*
 * Two Do overloads: one takes only a client, and the other also takes a month.
 */
using Cyvevia.Bureau.Data.Entities.Impl;

namespace Cyvevia.Bureau.Data.Services.Operations.Tasks
{
	public interface ISetTaxPeriodTask
	{
        void Do(Person client);

		void Do(Person client, int month);
    }
}
