global using rltrtrl = NORVOLIO.FoCal.Core.X.rrlllr;
