namespace NORVOLIO;

internal interface IHistogramCacheRenderer {
	string Name { get; }

	bool TryGetWorker(rllrrlt request, out rllrltr result, out IHistogramCacheWorker worker);
}
