/*
 * Mutable data for one shot: requested exposure, capture options, and object, stream and capture
 * results filled during the run.
 */
using System;
using System.IO;

namespace NORVOLIO.FoCal.Core.FoCalLib;

class ttlttr
{
    public Double? l;
    public Double? r;
    public int? t;
    public tltllr.tll ll;
    public tltllr.FocusOperations lr;
    public object lt;
    public Stream rl;
    public tltlrr rr;
    public tltllr.CameraCaptureData rt;
}
