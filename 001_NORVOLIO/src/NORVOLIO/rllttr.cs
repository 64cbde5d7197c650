// The obfuscated imaging layer (rlrlll and the drawing context) under its readable names.
global using rllttr = NORVOLIO.INorvolioBitmap;
global using rllttt = NORVOLIO.INorvolioRenderer;
global using rlrlrl = NORVOLIO.SkiaRenderer;
global using rlrllt = NORVOLIO.SkiaBitmap;
global using rlrlll = NORVOLIO.rlrlll;
