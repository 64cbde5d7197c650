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
public rlrlll rl(int l) => ResizeToWidth(l);
public rlrlll tr(rlrrrr l) => Crop(l);
public void tt(float l, float r) => SetResolution(l, r);
/// <summary>The formats callers save in: l PNG, r JPEG.</summary>
public enum amu { l, r }
public void llr(Stream l, amu r) => Save(l, r == amu.l ? SaveFormat.Png : SaveFormat.Jpeg);
}
}
