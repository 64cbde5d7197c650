/*
 * Builds and reads a versioned binary record. A writing instance emits a two-byte magic, a 16-bit
 * ID and a version byte, then whatever values the caller appends, and lrrrt returns the bytes
 * masked by rrlllr.l. A reading instance unmasks the bytes with rrlllr.r, checks the three header
 * fields against what the caller expects, and then returns values one read call at a time. Reads
 * must follow exactly the order and types of the writes, because nothing after the header
 * describes itself. Nullable values, strings, arrays, nested objects and class lists carry a
 * leading bool presence flag; plain values do not.
 */
global using rltttl = NORVOLIO.FoCal.Core.X.rltttl;
using System;
using System.IO;

namespace NORVOLIO.FoCal.Core.X;

internal class rltttl : IDisposable, rltttr
{
    /// <summary>
    /// The reading constructor checks this first and rejects any other value.
    /// </summary>
    private const ushort Magic = 0xC827; // First 2 bytes of ID

    public byte rl
    {
        get => version;
        set => version = value;
    }

    private byte version;

    private ushort id;
    /// <summary>
    /// Only the reading constructor fills id; the writing constructor writes ID straight to the
    /// stream, so rr returns 0 there until it is set.
    /// </summary>
    public ushort rr { get => id; set => id = value; }

    private MemoryStream? stream;

    /// <summary>
    /// Only one of writer and reader is created, matching the constructor used; calling a method of
    /// the other kind throws NullReferenceException at the null-forgiving access.
    /// </summary>
    private BinaryWriter? writer;
    private BinaryReader? reader;

    public rltttl(byte type, ushort ID)
    {
        version = type; // type

        stream = new MemoryStream();

        writer = new BinaryWriter(stream);

        writer.Write(Magic); //ID first 2 bytes
        writer.Write(ID); //ID
        writer.Write(type); //VER
    }
    /// <summary>
    /// The caller's array is unmasked into a new array and left unchanged. The ID is checked before
    /// the version, so a record with both wrong reports "Invalid ID".
    /// </summary>
    public rltttl(byte[] data, byte ver, ushort ID)
    {
        var underlying = rrlllr.r(data);
        stream = new MemoryStream(underlying!);
        reader = new BinaryReader(stream);

        if (reader.ReadUInt16() != Magic) { throw new Exception("Invalid Serialisation Data"); }
        id = reader.ReadUInt16();
        version = reader.ReadByte();
        if (id != ID) { throw new Exception("Invalid ID"); }
        if (version != ver) { throw new Exception("Incorrect version"); }
    }

    /// <summary>
    /// ToArray copies the bytes, and only the copy is masked, so with destroy false the instance
    /// can keep writing and produce a fresh result later. With destroy true, every later write
    /// throws.
    /// </summary>
    public byte[] lrrrt(bool destroy)
    {
        var data = stream!.ToArray();
        if (destroy) { Dispose(); }

        rrlllr.l(ref data);
        return data;
    }

    /// <summary>
    /// Can run more than once, because each field is set to null after it is disposed.
    /// </summary>
    public void Dispose()
    {
        writer?.Dispose();
        writer = null;

        reader?.Dispose();
        reader = null;

        stream?.Dispose();
        stream = null;
    }

    private bool WriteHas(object? ob)
    {
        var has = ob is not null;
        writer!.Write(has);
        return has;
    }

    public void lrrtl(double v) => writer!.Write(v);
    /// <summary>
    /// The presence flag comes first and the value follows only when it is present; ltltl reads
    /// this layout back.
    /// </summary>
    public void lrrtl(double? v)
    {
        writer!.Write(v.HasValue);
        if (v.HasValue) { writer!.Write(v.Value); }
    }
    public void lrrtl(float v) => writer!.Write(v);
    public void lrrtl(bool v) => writer!.Write(v);
    public void lrrtl(bool? v)
    {
        writer!.Write(v.HasValue);
        if (v.HasValue) { writer!.Write(v.Value); }
    }
    /// <summary>
    /// BinaryWriter stores the string as UTF-8 with a 7-bit-encoded length prefix; lrttl reads it
    /// back after the flag.
    /// </summary>
    public void lrrtl(string? v)
    {
        var has = WriteHas(v);
        if (has) { writer!.Write(v!); }
    }

    public void lrrtl(int v) => writer!.Write(v);
    public void lrrtl(uint v) => writer!.Write(v);
    public void lrrtl(ushort v) => writer!.Write(v);

    /// <summary>
    /// Layout is the flag, an Int32 count, then each element; ltlll and ltllr mirror this for int
    /// and byte arrays.
    /// </summary>
    public void lrrtl(int[]? v)
    {
        var has = WriteHas(v);
        if (has)
        {
            writer!.Write(v!.Length);
            foreach (var item in v!) { writer!.Write(item); }
        }
    }

    public void lrrtl(byte[]? v)
    {
        var has = WriteHas(v);
        if (has)
        {
            writer!.Write(v!.Length);
            foreach (var item in v!) { writer!.Write(item); }
        }
    }
    public void lrrtl(int? v)
    {
        writer!.Write(v.HasValue);
        if (v.HasValue) { writer!.Write(v.Value); }
    }
    public void lrrtl(uint? v)
    {
        writer!.Write(v.HasValue);
        if (v.HasValue) { writer!.Write(v.Value); }
    }
    /// <summary>
    /// Only Ticks are stored, so DateTimeKind is lost and ltltr returns Unspecified values.
    /// </summary>
    public void lrrtl(DateTime v) => writer!.Write(v.Ticks);

    public void lrrtl(DateTime? v)
    {
        writer!.Write(v.HasValue);
        if (v.HasValue) { writer!.Write(v.Value.Ticks); }
    }
    /// <summary>
    /// ltrrt reads these back as two Int32 values in the same order, gdb then r.
    /// </summary>
    public void lrrtl(rlttll v)
    {
        writer!.Write(v.gdb);
        writer!.Write(v.r);
    }

    /// <summary>
    /// There is no presence flag; the object's own lrrtl-style bytes go in after an Int32 length,
    /// and ltrll reads them.
    /// </summary>
    public void lrrtr<t>(t v) where t : struct, rltttt
    {
        var data = v.lrrrl();
        writer!.Write(data.Length);
        writer!.Write(data);
    }

    public void lrrtt<t>(t? v) where t : struct, rltttt
    {
        var has = WriteHas(v);
        if (has)
        {
            var data = v!.Value.lrrrl();
            writer!.Write(data.Length);
            writer!.Write(data);
        }
    }
    public void lrtll(rltttt? v)
    {
        var has = WriteHas(v);
        if (has)
        {
            var data = v!.lrrrl();
            writer!.Write(data.Length);
            writer!.Write(data);
        }
    }

    /// <summary>
    /// Writes the flag, the count, then each item through lrtll, so every item carries its own flag
    /// and null items come back as null through ltrrl.
    /// </summary>
    public void lrtlr<t>(System.Collections.Generic.List<t>? v) where t : class, rltttt
    {
        var has = WriteHas(v);
        if (has)
        {
            writer!.Write(v!.Count);
            for (int c = 0; c < v.Count; c++) { lrtll(v[c]); }
        }
    }

    /// <summary>
    /// There is no list flag, so v must not be null; ltrrr reads the count and items back.
    /// </summary>
    public void lrtlt<t>(System.Collections.Generic.List<t> v) where t : struct, rltttt
    {
        writer!.Write(v!.Count);
        for (int c = 0; c < v.Count; c++) { lrrtr(v[c]); }
    }


    private bool ReadHas() => reader!.ReadBoolean();

    public double lrtrl() => reader!.ReadDouble();
    public float lrtrr() => reader!.ReadSingle();
    public bool lrtrt() => reader!.ReadBoolean();
    public string? lrttl()
    {
        bool has = ReadHas();
        if (!has) { return null; }
        return reader!.ReadString();
    }
    public int lrttr() => reader!.ReadInt32();
    public UInt16 lrttt() => reader!.ReadUInt16();

    public int[]? ltlll()
    {
        bool has = ReadHas();
        if (!has) { return null; }

        var length = reader!.ReadInt32();
        int[] ret = new int[length];
        for (int c = 0; c < length; c++) { ret[c] = reader!.ReadInt32(); }

        return ret;
    }
    public byte[]? ltllr()
    {
        bool has = ReadHas();
        if (!has) { return null; }

        var length = reader!.ReadInt32();
        byte[] ret = new byte[length];
        for (int c = 0; c < length; c++) { ret[c] = reader!.ReadByte(); }
        return ret;
    }
    public uint ltllt() => reader!.ReadUInt32();

    public int? ltlrl()
    {
        bool has = reader!.ReadBoolean();
        if (!has) { return null; }

        return reader!.ReadInt32();
    }
    public uint? ltlrr()
    {
        bool has = reader!.ReadBoolean();
        if (!has) { return null; }

        return reader!.ReadUInt32();
    }
    public bool? ltlrt()
    {
        bool has = reader!.ReadBoolean();
        if (!has) { return null; }

        return reader!.ReadBoolean();
    }
    public double? ltltl()
    {
        bool has = reader!.ReadBoolean();
        if (!has) { return null; }

        return reader!.ReadDouble();
    }
    public DateTime ltltr() => new DateTime(reader!.ReadInt64());
    public DateTime? ltltt()
    {
        bool has = reader!.ReadBoolean();
        if (!has) { return null; }

        return new DateTime(reader!.ReadInt64());
    }
    public rlttll ltrrt()
    {
        return new rlttll { gdb = reader!.ReadInt32(), r = reader!.ReadInt32() };
    }

    /// <summary>
    /// Creates a default t and lets its lrrrr parse the slice; ReadBytes returns fewer bytes than
    /// asked if the stream ends early.
    /// </summary>
    public t ltrll<t>() where t : struct, rltttt
    {
        var length = reader!.ReadInt32();
        byte[] data = reader!.ReadBytes(length);
        var ret = new t();
        ret.lrrrr(data);
        return ret;
    }

    public t? ltrlr<t>() where t : struct, rltttt
    {
        bool has = ReadHas();
        if (!has) { return null; }

        var length = reader!.ReadInt32();
        byte[] data = reader!.ReadBytes(length);
        var ret = new t();
        ret.lrrrr(data);
        return ret;
    }

    public t? ltrlt<t>() where t : class, rltttt, new()
    {
        bool has = ReadHas();
        if (!has) { return null; }

        var length = reader!.ReadInt32();
        byte[] data = reader!.ReadBytes(length);
        var ret = new t();
        ret.lrrrr(data);
        return ret;
    }

    public System.Collections.Generic.List<t>? ltrrl<t>() where t : class, rltttt, new()
    {
        bool has = ReadHas();
        if (!has) { return null; }

        var length = reader!.ReadInt32();
        var ret = new System.Collections.Generic.List<t>();
        for (int c = 0; c < length; c++) { ret.Add(ltrlt<t>()!); }
        return ret;
    }
    /// <summary>
    /// Mirrors lrtlt without a flag, so it never returns null even though its return type allows
    /// it.
    /// </summary>
    public System.Collections.Generic.List<t>? ltrrr<t>() where t : struct, rltttt
    {
        var length = reader!.ReadInt32();
        var ret = new System.Collections.Generic.List<t>();
        for (int c = 0; c < length; c++) { ret.Add(ltrll<t>()); }
        return ret;
    }
}
