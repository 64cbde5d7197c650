using System.IO;

namespace NORVOLIO
{
// The members of rlrlll under the names its callers use.
internal partial class rlrlll
{
public int lrr => Width;
public int lrl => Height;
public rlrrtr lrt => Size;
public ttrlt llt => Bitmap;
public static rllttr r(rlrlll l) => ToNativeBitmap(l);
public static rlrlll lr(byte[] l) => FromBytes(l);
public static rlrlll tl(string l) => FromFile(l);
public static rlrlll lt(Stream l) => FromStream(l);
}
}
