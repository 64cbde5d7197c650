namespace NORVOLIO;

internal interface IHistogramCacheWorker {
	rllrrtl ProcessRequest(rllrrtl request);
	rllrrtt ProcessResponse(rllrrtt response);
}
