/*
 * Builds ParallelOptions that cap parallelism at the requested thread count; zero, negative or
 * above-processor-count requests keep the default unlimited setting.
 */
using System;
using System.Threading.Tasks;

namespace NORVOLIO;

internal class ParallelOptionsHelper
{
    public static ParallelOptions Create(int threads)
    {
        ParallelOptions poptions = new ParallelOptions();

        if (threads > 0 && threads <= Environment.ProcessorCount)
        {
            poptions.MaxDegreeOfParallelism = threads;
        }

        return poptions;
    }
}
