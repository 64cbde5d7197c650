using System;
using System.IO;
using System.Linq;
using NORVOLIO.Networking.RNP;

/// <summary>
/// System information message; the request sends the vendor and chip ids and the reply grows by
/// layout version.
/// </summary>
internal class rlrtttt : rlrtrrr
{
    public rlrtttt(PacketType type)
        : base(Commands.GetSysInfo, type)
    {
    }

    public rlrtttt(BinaryReader reader)
        : base(Commands.GetSysInfo, reader)
    { }

    protected override void SerialiseCommand()
    {
    }

    private uint vendorId;
    public uint l
    {
        get { return vendorId; }
        set { vendorId = value; }
    }

    private uint chipId;
    public uint r
    {
        get { return chipId; }
        set { chipId = value; }
    }

    private uint chipRevision;
    public uint t
    {
        get { return chipRevision; }
        set { chipRevision = value; }
    }

    private uint featureSet;
    public uint ll
    {
        get { return featureSet; }
        set { featureSet = value; }
    }

    private uint serialNumber;
    public uint lr
    {
        get { return serialNumber; }
        set { serialNumber = value; }
    }

    private ushort manufacturingLocation;
    public ushort lt
    {
        get { return manufacturingLocation; }
        set { manufacturingLocation = value; }
    }

    private ushort manufactureYear;
    public ushort rl
    {
        get { return manufactureYear; }
        set { manufactureYear = value; }
    }

    private ushort manufactureMonth;
    public ushort rr
    {
        get { return manufactureMonth; }
        set { manufactureMonth = value; }
    }

    private ushort manufactureDay;
    public ushort rt
    {
        get { return manufactureDay; }
        set { manufactureDay = value; }
    }

    private ulong uuid1;
    public ulong tl
    {
        get { return uuid1; }
        set { uuid1 = value; }
    }

    private ulong uuid2;
    public ulong tr
    {
        get { return uuid2; }
        set { uuid2 = value; }
    }

    private ulong uuid3;
    public ulong tt
    {
        get { return uuid3; }
        set { uuid3 = value; }
    }

    private ulong uuid4;
    public ulong lll
    {
        get { return uuid4; }
        set { uuid4 = value; }
    }

    private ulong uuid5;
    public ulong llr
    {
        get { return uuid5; }
        set { uuid5 = value; }
    }

    private ulong uuid6;
    public ulong llt
    {
        get { return uuid6; }
        set { uuid6 = value; }
    }

    private ulong uuid7;
    public ulong lrl
    {
        get { return uuid7; }
        set { uuid7 = value; }
    }

    private ulong uuid8;
    public ulong lrr
    {
        get { return uuid8; }
        set { uuid8 = value; }
    }

    private ulong uuid9;
    public ulong lrt
    {
        get { return uuid9; }
        set { uuid9 = value; }
    }

    private float temperature;
    public float ltl
    {
        get { return temperature; }
        set { temperature = value; }
    }

    private string infoText;
    public string ltr
    {
        get { return infoText; }
        set { infoText = value; }
    }

    /// <summary>
    /// Holds four counters; l returns the largest of them.
    /// </summary>
    public class btp
    {
        public uint jqo;
        public uint r;
        public uint t;
        public uint ll;

        public uint l()
        {
            // Never empty, so Max always has a value.
            return (new uint[] { jqo, r, t, ll }).Max();
        }
    }
    private btp cpuStats;
    public btp ltt
    {
        get { return cpuStats; }
        set { cpuStats = value; }
    }

    private btp memoryStats;
    public btp rll
    {
        get { return memoryStats; }
        set { memoryStats = value; }
    }

    protected override void SerialiseResponse()
    {
        base.Writer.Write(l); // Platform Vendor ID
        base.Writer.Write(r); // Chip ID
    }

    protected override void DeserialiseResponse(BinaryReader reader)
    {
        byte version = reader.ReadByte();

        // Layouts below 2 are rejected before any field is read.
        if (version < 2) throw new Exception("Unknown System Info packet version");

        if (version >= 2)
        {
            this.l = reader.ReadUInt32(); // Platform Vendor ID
            this.r = reader.ReadUInt32(); // Chip ID
            this.t = reader.ReadUInt32(); // Chip Revision Number
            this.ll = reader.ReadUInt32(); // Feature set
            this.lr = reader.ReadUInt32(); // Serial number
            this.lt = reader.ReadUInt16(); // Manufacturing location
            this.rl = reader.ReadUInt16(); // Year of manufacture
            this.rr = reader.ReadUInt16(); // Month of manufacture
            this.rt = reader.ReadUInt16(); // Day of manufacture
        }

        // Each higher layout only appends fields, so the blocks must stay in this order to match
        // the byte stream.
        if (version >= 3)
        {
            this.tl = reader.ReadUInt64(); // UUID First
            this.tr = reader.ReadUInt64(); // UUID Second
            this.tt = reader.ReadUInt64(); // UUID Third
            this.lll = reader.ReadUInt64(); // UUID Fourth
            this.llr = reader.ReadUInt64(); // UUID Fifth
            this.llt = reader.ReadUInt64(); // UUID Sixth
            this.lrl = reader.ReadUInt64(); // UUID Seventh
            this.lrr = reader.ReadUInt64(); // UUID Eighth
            this.lrt = reader.ReadUInt64(); // UUID Ninth
            uint rawTemperature = reader.ReadUInt32(); // Temperature
            // The raw value is in hundredths, e.g. 2350 becomes 23.5.
            this.ltl = (float)rawTemperature / 100;
            this.ltr = base.ReadString();
        }


        // Below layout 4 the CPU and memory stats stay null.
        if (version >= 4)
        {
            btp cpu = new btp();
            cpu.jqo = reader.ReadUInt32();
            cpu.r = reader.ReadUInt32();
            cpu.t = reader.ReadUInt32();
            cpu.ll = reader.ReadUInt32();
            this.ltt = cpu;

            btp mem = new btp();
            mem.jqo = reader.ReadUInt32();
            mem.r = reader.ReadUInt32();
            mem.t = reader.ReadUInt32();
            mem.ll = reader.ReadUInt32();
            this.rll = mem;
        }
        // This check runs after the reads, so a newer layout has already consumed layout 4 fields
        // before it throws.
        if (version > 4) throw new Exception("Unknown System Info packet version");
    }
}
